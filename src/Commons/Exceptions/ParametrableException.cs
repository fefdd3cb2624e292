using com.evrivo.lib.parametrages.Commons.Enum;
using com.evrivo.lib.parametrages.Commons.Handler;
using Newtonsoft.Json;

namespace com.evrivo.lib.parametrages.Commons.Exceptions;

/// <summary>
/// Exception de base de la librairie de parametrage
/// </summary>
public abstract class ParametrableException : Exception
{
    public ParametrableException(string message) : base(message)
    {
    }

    /// <summary>
    /// Le type de l'exception
    /// </summary>
    public abstract EParameterExceptionType Type { get; }

    /// <summary>
    /// Permet de récupérer un objet ParametrableExceptionHandler à partir de l'exception
    /// </summary>
    /// <returns></returns>
    public ParametrableExceptionHandler GetHandler()
    {
        // StackTrace is null when the exception was built but never thrown.
        return new ParametrableExceptionHandler
        {
            Message = Message,
            StackTrace = StackTrace,
            Type = Type
        };
    }

    /// <summary>
    /// Permet de sérialiser l'objet de l'exception pour le front
    /// </summary>
    /// <returns></returns>
    public string GetSerializedHandler()
    {
        // Default Newtonsoft settings write Type as its enum integer, so Unique becomes 2.
        return JsonConvert.SerializeObject(GetHandler());
    }
}
