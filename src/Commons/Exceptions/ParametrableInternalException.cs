using com.evrivo.lib.parametrages.Commons.Enum;

namespace com.evrivo.lib.parametrages.Commons.Exceptions;

/// <summary>
/// Exception uniquement pour les situations anormales où un développeur aurait appelé trop tôt une fonction
/// </summary>
public class ParametrableInternalException : ParametrableException
{
    public ParametrableInternalException(string message) : base(message)
    {
    }

    /// <summary>
    /// There is no initializer, so Type is the enum's default value, Internal (0).
    /// </summary>
    public override EParameterExceptionType Type { get; }
}
