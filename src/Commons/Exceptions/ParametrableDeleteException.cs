/*
 * Exception reported with the Delete category, built from a message only.
 */
using com.evrivo.lib.parametrages.Commons.Enum;

namespace com.evrivo.lib.parametrages.Commons.Exceptions;

public class ParametrableDeleteException : ParametrableException
{
    public ParametrableDeleteException(string message) : base(message)
    {
    }

    public override EParameterExceptionType Type  { get; } = EParameterExceptionType.Delete;
}
