/*
 * Categories reported through the Type property of the library's exceptions.
 */
namespace com.evrivo.lib.parametrages.Commons.Enum;

public enum EParameterExceptionType
{
    Internal,
    Config,
    Unique,
    Delete,
    Unknown,
    Database,
    Network,
    Required
}
