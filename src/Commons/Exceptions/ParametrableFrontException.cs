using com.evrivo.lib.parametrages.Commons.Handler;

namespace com.evrivo.lib.parametrages.Commons.Exceptions;

/// <summary>
/// Exception pour envoyer vers le front
/// </summary>
public class ParametrableFrontException : Exception
{
    /// <summary>
    /// No message is passed to the base constructor, so only ExceptionHandler carries the error
    /// details.
    /// </summary>
    public ParametrableFrontException(ParametrableExceptionHandler exceptionHandler)
    {
        ExceptionHandler = exceptionHandler;
    }

    /// <summary>
    /// L'exception sérializée
    /// </summary>
    public ParametrableExceptionHandler ExceptionHandler { get; set; }
}
