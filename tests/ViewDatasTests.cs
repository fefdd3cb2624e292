/*
 * Checks reading and formatting of row values. A row wraps an entity instance, values are set and
 * read by property name, and the output format depends on the parameter type passed in.
 */
using com.evrivo.lib.parametrages.Back.Enum;
using com.evrivo.lib.parametrages.Commons.ViewDatas;
using Xunit;

namespace com.evrivo.lib.parametrages.Tests;

public class ViewDatasTests
{
    [Fact]
    public void LesLignesAffichentLesValeursSelonLeurType()
    {
        var entites = new ParameterEntitiesData<Societe>();
        var ligne = new ParameterEntityData<Societe>();
        ligne.SetPropertyValue("Nom", "Evrivo");
        ligne.SetPropertyValue("DateCreation", new DateTime(2024, 3, 9));
        ligne.SetPropertyValue("Active", true);
        entites.Datas.Add(ligne);

        var lue = entites.Datas.Single();
        Assert.Equal("Evrivo", lue.Data.Nom);
        Assert.Equal(true, lue.GetPropertyValue("Active"));
        Assert.Equal("Evrivo", lue.GetPropertyValueFormat("Nom", EParameterType.Text));
        // The date of 9 March 2024 formats day first as 09/03/2024, and a true checkbox shows oui.
        Assert.Equal("09/03/2024", lue.GetPropertyValueFormat("DateCreation", EParameterType.Date));
        Assert.Equal("oui", lue.GetPropertyValueFormat("Active", EParameterType.CheckBox));
    }

    [Fact]
    public void LesValeursAbsentesOuInconnues()
    {
        var ligne = new ParameterEntityData<Societe>();
        // On a fresh row the null date formats as empty text and the false checkbox as non. An
        // unknown name gives empty text and a null value.
        Assert.Equal("", ligne.GetPropertyValueFormat("DateCreation", EParameterType.Date));
        Assert.Equal("non", ligne.GetPropertyValueFormat("Active", EParameterType.CheckBox));
        Assert.Equal("", ligne.GetPropertyValueFormat("Inconnue", EParameterType.Text));
        Assert.Null(ligne.GetPropertyValue("Inconnue"));
        // Setting an unknown name is silently ignored, but a value of the wrong type for an
        // existing property throws ArgumentException.
        ligne.SetPropertyValue("Inconnue", "ignorée");
        Assert.Throws<ArgumentException>(() => ligne.SetPropertyValue("Active", "oui"));
        // An undefined parameter type makes formatting throw a plain Exception.
        Assert.Throws<Exception>(() => ligne.GetPropertyValueFormat("Nom", (EParameterType)42));
    }
}
