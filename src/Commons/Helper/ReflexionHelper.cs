/*
 * Turns a full type name and an assembly name into a Type, raising TypeNotFoundException when the
 * lookup finds nothing.
 */
using System.Reflection;

namespace com.evrivo.lib.parametrages.Commons.Helper;

public static class ReflexionHelper
{
    public static Type GetTypeFromString(string typeString, string assemblyName)
    {
        // Assembly.Load throws on its own if the assembly is missing; GetType returns null for an
        // unknown name, which the check below handles.
        Type? type = Assembly.Load(assemblyName)?.GetType(typeString);

        if (type == null)
        {
            throw new TypeNotFoundException($"Le type '{typeString}' n'existe pas.");
        }

        return type;
    }
}

public class TypeNotFoundException : Exception
{
    public TypeNotFoundException()
    {
    }

    public TypeNotFoundException(string message) : base(message)
    {
    }

    public TypeNotFoundException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
