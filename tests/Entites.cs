/*
 * Defines a test entity decorated with the entity-level and property-level attributes that the
 * tests read back, plus two empty parametrable types that it names as hierarchy children with
 * their foreign keys.
 */
using com.evrivo.lib.parametrages.Back.Enum;
using com.evrivo.lib.parametrages.Commons.Attributes;
using com.evrivo.lib.parametrages.Commons.Enum;
using com.evrivo.lib.parametrages.Commons.Interfaces;

namespace com.evrivo.lib.parametrages.Tests;

/// <summary>
/// Entité décorée comme le ferait un appelant
/// </summary>
[ParameterAdd]
[ParameterDelete]
[ParameterHierarchy(typeof(Agence), "SocieteId")]
[ParameterHierarchy(typeof(Service), "SocieteParentId")]
public class Societe : IParametrable
{
    /// <summary>
    /// With only a display type given, the attribute keeps the Text type and no label, and Hidden
    /// keeps the field off screen.
    /// </summary>
    [ParameterEdit(EParameterDisplayType.Hidden)]
    public string Id { get; set; } = "";

    [ParameterEdit(EParameterType.Text, "Nom")]
    [ParameterRequired]
    [ParameterUnique]
    public string Nom { get; set; } = "";

    [ParameterEdit(EParameterType.Date, "Création", EParameterDisplayType.TableOnly)]
    public DateTime? DateCreation { get; set; }

    [ParameterEdit(EParameterType.CheckBox, "Active")]
    public bool Active { get; set; }

    /// <summary>
    /// The arguments are the type, the label, the related entity property name and its attribute
    /// name. Unique group 2 differs from Nom's default group 0.
    /// </summary>
    [ParameterEdit(EParameterType.Entite, "Pays", "Pays", "Libelle")]
    [ParameterUnique(2)]
    public string PaysId { get; set; } = "";

    [ParameterEdit(EParameterType.Document, "Statuts")]
    [ParameterDocType("pdf", "docx")]
    public string Statuts { get; set; } = "";
}

public class Agence : IParametrable { }

public class Service : IParametrable { }
