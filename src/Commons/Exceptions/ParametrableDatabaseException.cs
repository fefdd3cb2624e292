/*
 * Exception reported with the Database category, built from a message or from another exception.
 */
using com.evrivo.lib.parametrages.Commons.Enum;

namespace com.evrivo.lib.parametrages.Commons.Exceptions;

public class ParametrableDatabaseException : ParametrableException
{
    public ParametrableDatabaseException(string message) : base(message)
    {
    }

    /// <summary>
    /// Only the message is copied; the inner exception and its stack trace are not kept.
    /// </summary>
    public ParametrableDatabaseException(Exception exception) : base(exception.Message)
    {
    }

    public override EParameterExceptionType Type { get; } = EParameterExceptionType.Database;
}
