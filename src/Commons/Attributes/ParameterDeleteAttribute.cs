namespace com.evrivo.lib.parametrages.Commons.Attributes;

/// <summary>
/// Attribut pour la classe afin d'indiquer que l'on peut en supprimer une
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class ParameterDeleteAttribute : Attribute
{
    
}
