/*
 * Exception reported with the Required category; one constructor also takes a list of errors.
 */
using com.evrivo.lib.parametrages.Commons.Enum;

namespace com.evrivo.lib.parametrages.Commons.Exceptions;

/// <summary>
/// Exception pour les champs requis vides
/// </summary>
public class ParametrableRequiredException : ParametrableException
{
    /// <summary>
    /// Set only by the two-argument constructor and null otherwise; no member of this class reads
    /// it.
    /// </summary>
    private List<string> _errors;

    public ParametrableRequiredException(string message) : base(message)
    {
    }

    public ParametrableRequiredException(List<string> errors, string message) : base(message)
    {
        _errors = errors;
    }

    public override EParameterExceptionType Type { get; } = EParameterExceptionType.Required;
}
