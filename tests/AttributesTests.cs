/*
 * Checks that the attributes on the Societe test entity read back by reflection with the expected
 * values, including the defaults. A constructor given only a display type yields Text with no
 * label, a unique group defaults to 0, and a parameterless doc-type attribute has no types.
 * Class-level add, delete and hierarchy attributes are checked too.
 */
using System.Reflection;
using com.evrivo.lib.parametrages.Back.Enum;
using com.evrivo.lib.parametrages.Commons.Attributes;
using com.evrivo.lib.parametrages.Commons.Enum;
using Xunit;

namespace com.evrivo.lib.parametrages.Tests;

public class AttributesTests
{
    /// <summary>
    /// Gets the named Societe property and its attribute of type T: a missing property throws
    /// NullReferenceException, and a missing attribute comes back as null.
    /// </summary>
    private static T Attribut<T>(string propriete) where T : Attribute =>
        typeof(Societe).GetProperty(propriete)!.GetCustomAttribute<T>()!;

    [Fact]
    public void UneEntiteDecoreeSeDecritParReflexion()
    {
        var id = Attribut<ParameterEditAttribute>("Id");
        Assert.Equal(EParameterDisplayType.Hidden, id.EParameterDisplayType);
        Assert.Equal(EParameterType.Text, id.EParameterType);
        Assert.Null(id.DisplayName);

        var nom = Attribut<ParameterEditAttribute>("Nom");
        Assert.Equal(("Nom", EParameterDisplayType.Full), (nom.DisplayName, nom.EParameterDisplayType));
        Assert.Equal(EParameterDisplayType.TableOnly, Attribut<ParameterEditAttribute>("DateCreation").EParameterDisplayType);

        var pays = Attribut<ParameterEditAttribute>("PaysId");
        Assert.Equal((EParameterType.Entite, "Pays", "Pays", "Libelle", EParameterDisplayType.Full),
            (pays.EParameterType, pays.DisplayName, pays.EntityPropertyName, pays.EntityAttributeName, pays.EParameterDisplayType));

        Assert.Equal(0, Attribut<ParameterUniqueAttribute>("Nom").Group);
        Assert.Equal(2, Attribut<ParameterUniqueAttribute>("PaysId").Group);
        Assert.NotNull(Attribut<ParameterRequiredAttribute>("Nom"));
        Assert.Null(typeof(Societe).GetProperty("PaysId")!.GetCustomAttribute<ParameterRequiredAttribute>());
        Assert.Equal(new[] { "pdf", "docx" }, Attribut<ParameterDocTypeAttribute>("Statuts").Types);
        Assert.Empty(new ParameterDocTypeAttribute().Types);

        Assert.NotNull(typeof(Societe).GetCustomAttribute<ParameterAddAttribute>());
        Assert.NotNull(typeof(Societe).GetCustomAttribute<ParameterDeleteAttribute>());
        // Societe carries two hierarchy attributes, so they are sorted by foreign key to compare
        // in a fixed order, SocieteId before SocieteParentId, each paired with the child type's
        // full name.
        var hierarchies = typeof(Societe).GetCustomAttributes<ParameterHierarchyAttribute>()
            .Select(h => (h.TypeName, h.ForeignKey)).OrderBy(h => h.ForeignKey);
        Assert.Equal(new[]
        {
            (typeof(Agence).FullName!, "SocieteId"),
            (typeof(Service).FullName!, "SocieteParentId"),
        }, hierarchies);
    }
}
