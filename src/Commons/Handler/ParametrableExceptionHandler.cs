using com.evrivo.lib.parametrages.Commons.Enum;

namespace com.evrivo.lib.parametrages.Commons.Handler;

/// <summary>
/// Plain object sent to the user interface as JSON. It carries only the type, message and stack
/// trace of a ParametrableException.
/// </summary>
public class ParametrableExceptionHandler
{
    /// <summary>
    /// Le type du paramètre de l'exception
    /// </summary>
    public EParameterExceptionType Type { get; set; }

    /// <summary>
    /// Le message de l'exception
    /// </summary>
    public string Message { get; set; }

    /// <summary>
    /// Contient la stactrace si l'exception n'a pas été attrapée à temps
    /// </summary>
    public string StackTrace { get; set; }
}
