/*
 * Builds two currency rows by setting properties by name, then prints each row using the columns
 * found through the edit attributes. It then sends the first row as a form holding the serialized
 * entity plus its assembly and type names, and these names are resolved back to a Type to
 * deserialize it. Finally it throws a unique-field error, catches it as the base exception and
 * prints its JSON handler.
 */
using System.Reflection;
using com.evrivo.lib.parametrages.Commons.Attributes;
using com.evrivo.lib.parametrages.Commons.DataObjects;
using com.evrivo.lib.parametrages.Commons.Exceptions;
using com.evrivo.lib.parametrages.Commons.Helper;
using com.evrivo.lib.parametrages.Commons.ViewDatas;
using com.evrivo.lib.parametrages.Example;
using Newtonsoft.Json;

// Remplit deux entités et affiche leurs lignes comme le tableau du front
var entites = new ParameterEntitiesData<Devise>();
foreach (var (code, date, active) in new[] { ("EUR", new DateTime(1999, 1, 4), true), ("FRF", new DateTime(1960, 1, 1), false) })
{
    var ligne = new ParameterEntityData<Devise>();
    ligne.SetPropertyValue(nameof(Devise.Code), code);
    ligne.SetPropertyValue(nameof(Devise.DateCreation), date);
    ligne.SetPropertyValue(nameof(Devise.Active), active);
    entites.Datas.Add(ligne);
}

// Only properties that carry an edit attribute become columns, in reflection order, and that
// attribute supplies both the label and the format type.
var colonnes = typeof(Devise).GetProperties()
    .Select(p => (p.Name, Edit: p.GetCustomAttribute<ParameterEditAttribute>()))
    .Where(c => c.Edit != null).ToList();
foreach (var ligne in entites.Datas)
{
    Console.WriteLine(string.Join(" | ", colonnes.Select(c =>
        $"{c.Edit!.DisplayName}: {ligne.GetPropertyValueFormat(c.Name, c.Edit.EParameterType)}")));
}

// Envoie la première au back, qui retrouve le type et relit l'entité
var formulaire = ParametersFormData<Devise>.Build(entites.Datas[0]);
// Build leaves the assembly name empty, so both names are set before the lookup, which needs the
// full type name because a short name is not found.
formulaire.AssemblyName = typeof(Devise).Assembly.GetName().Name!;
formulaire.TypeFullName = typeof(Devise).FullName!;
Type type = ReflexionHelper.GetTypeFromString(formulaire.TypeFullName, formulaire.AssemblyName);
var relue = (Devise)JsonConvert.DeserializeObject(formulaire.SerializedObject, type)!;
Console.WriteLine($"Relue ({type.FullName}): {relue.Code}, {relue.DateCreation:dd/MM/yyyy}, {relue.Active}");

// Une collision sur un champ unique, telle qu'envoyée à l'interface
try
{
    throw new ParametrableUniqueFieldException($"Le code '{relue.Code}' existe déjà");
}
catch (ParametrableException exception)
{
    Console.WriteLine(exception.GetSerializedHandler());
}
