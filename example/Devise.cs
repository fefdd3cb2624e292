/*
 * Declares a currency entity whose three properties carry edit attributes, so reflection can list
 * them as typed, labelled columns. Code is also marked required and unique, and the class allows
 * adding rows.
 */
using com.evrivo.lib.parametrages.Back.Enum;
using com.evrivo.lib.parametrages.Commons.Attributes;
using com.evrivo.lib.parametrages.Commons.Interfaces;

namespace com.evrivo.lib.parametrages.Example;

/// <summary>
/// Entité d'un appelant, paramétrable depuis l'écran des devises
/// </summary>
[ParameterAdd]
public class Devise : IParametrable
{
    [ParameterEdit(EParameterType.Text, "Code")]
    [ParameterRequired]
    [ParameterUnique]
    public string Code { get; set; } = "";

    [ParameterEdit(EParameterType.Date, "Date de création")]
    public DateTime DateCreation { get; set; }

    [ParameterEdit(EParameterType.CheckBox, "Active")]
    public bool Active { get; set; }
}
