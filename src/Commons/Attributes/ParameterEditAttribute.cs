using com.evrivo.lib.parametrages.Back.Enum;
using com.evrivo.lib.parametrages.Commons.Enum;

namespace com.evrivo.lib.parametrages.Commons.Attributes;

/// <summary>
/// Attibut par défaut
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class ParameterEditAttribute : Attribute
{
    /// <summary>
    /// This constructor leaves EParameterType at Text (0) and the display and entity names null.
    /// </summary>
    public ParameterEditAttribute(EParameterDisplayType eParameterDisplayType)
    {
        EParameterDisplayType = eParameterDisplayType;
    }

    /// <summary>
    /// Display defaults to Full, so the field appears in both the table and the form.
    /// </summary>
    public ParameterEditAttribute(EParameterType eParameterType, string displayName,
        EParameterDisplayType eParameterDisplayType = EParameterDisplayType.Full)
    {
        EParameterType        = eParameterType;
        DisplayName           = displayName;
        EParameterDisplayType = eParameterDisplayType;
    }
    
    /// <summary>
    /// Use this constructor for Entite fields. It names the property and attribute of the linked
    /// entity to show.
    /// </summary>
    public ParameterEditAttribute(EParameterType eParameterType, string displayName, string entityPropertyName, string entityAttributeName,
        EParameterDisplayType eParameterDisplayType = EParameterDisplayType.Full)
    {
        EParameterType        = eParameterType;
        DisplayName           = displayName;
        EntityPropertyName    = entityPropertyName;
        EntityAttributeName   = entityAttributeName;
        EParameterDisplayType = eParameterDisplayType;
    }

    /// <summary>
    /// Le type du paramètre
    /// </summary>
    public EParameterType EParameterType { get; set; }

    /// <summary>
    /// Comment doit être affiché ce champs sur le front ?
    /// </summary>
    public EParameterDisplayType EParameterDisplayType { get; set; }

    /// <summary>
    /// Le nom à afficher sur l'interface utilisateur
    /// </summary>
    public string DisplayName { get; set; }
    
    /// <summary>
    /// Le nom de la propriété 
    /// </summary>
    public string EntityPropertyName { get; set; }
    
    /// <summary>
    /// Le nom de la propriété 
    /// </summary>
    public string EntityAttributeName { get; set; }
}
