/*
 * Checks the form sent to the back. Build serializes the row's entity to JSON that deserializes to
 * equal values, and a type is found from its full name and assembly name but not from its short
 * name.
 */
using com.evrivo.lib.parametrages.Commons.DataObjects;
using com.evrivo.lib.parametrages.Commons.Helper;
using com.evrivo.lib.parametrages.Commons.ViewDatas;
using Newtonsoft.Json;
using Xunit;

namespace com.evrivo.lib.parametrages.Tests;

public class DataObjectsTests
{
    [Fact]
    public void LeFormulaireEnvoieLEntiteEnJson()
    {
        var ligne = new ParameterEntityData<Societe>();
        ligne.SetPropertyValue("Nom", "Evrivo");
        ligne.SetPropertyValue("DateCreation", new DateTime(2024, 3, 9));

        var formulaire = ParametersFormData<Societe>.Build(ligne);

        // Build does not fill the assembly name, so callers set it before resolving the type.
        Assert.Equal("", formulaire.AssemblyName);
        var relue = JsonConvert.DeserializeObject<Societe>(formulaire.SerializedObject)!;
        Assert.Equal(("Evrivo", new DateTime(2024, 3, 9)), (relue.Nom, relue.DateCreation));
    }

    [Fact]
    public void LeTypeSeRetrouveParSesNoms()
    {
        string assemblee = typeof(Societe).Assembly.GetName().Name!;
        Assert.Equal(typeof(Societe), ReflexionHelper.GetTypeFromString(typeof(Societe).FullName!, assemblee));
        Assert.Throws<TypeNotFoundException>(() => ReflexionHelper.GetTypeFromString("Societe", assemblee));
    }
}
