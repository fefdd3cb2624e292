/*
 * Exception reported with the Config category, built from a message or from another exception.
 */
using com.evrivo.lib.parametrages.Commons.Enum;

namespace com.evrivo.lib.parametrages.Commons.Exceptions;

public class ParametrableConfigurationException : ParametrableException
{
    public ParametrableConfigurationException(string message) : base(message)
    {
    }

    /// <summary>
    /// Only the message is copied; the inner exception and its stack trace are not kept.
    /// </summary>
    public ParametrableConfigurationException(Exception exception) : base(exception.Message)
    {
    }

    public override EParameterExceptionType Type { get; } = EParameterExceptionType.Config;
}
