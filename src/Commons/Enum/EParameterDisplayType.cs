namespace com.evrivo.lib.parametrages.Commons.Enum;

/// <summary>
/// Permet de définir comment doit être traité une propriété 
/// </summary>
public enum EParameterDisplayType
{
    /// <summary>Champs/ligne caché</summary>
    Hidden = 0,

    /// <summary>Seulement affiché dans le tableau</summary>
    TableOnly = 1,

    /// <summary>Seulement affiché dans le formulaire d'édition</summary>
    EditOnly = 2,

    /// <summary>Affiché dans les deux mais en read only dans le formulaire</summary>
    Full = 3
}
