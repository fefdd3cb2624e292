using System.Runtime.CompilerServices;
#pragma warning disable CS8618

namespace com.evrivo.lib.parametrages.Commons.Attributes;

/// <summary>
/// Permet d'indiquer une relation descendante pour une propriété
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class ParameterHierarchyAttribute : Attribute
{
    /// <summary>
    /// AllowMultiple lets one class declare several child relations, one attribute each.
    /// </summary>
    public string ForeignKey { get; set; }
    public string TypeName { get; set; }

    /// <summary>
    /// Attribut pour indiquer les parents à envoyer vers l'odata
    /// </summary>
    /// <param name="childType">Le type du parent souhaité</param>
    /// <param name="foreignKey">La propriété </param>
    public ParameterHierarchyAttribute(Type childType, string foreignKey)
    {
        // Only the full type name is stored. Type.FullName can be null for open generic
        // parameters.
        TypeName = childType.FullName;
        ForeignKey = foreignKey;
    }
}
