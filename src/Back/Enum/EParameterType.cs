namespace com.evrivo.lib.parametrages.Back.Enum;

/// <summary>
/// Permet de récupérer l'enum des types que l'on peut afficher dans le wizard
/// </summary>
public enum EParameterType
{
    /// <summary>Text type string dans le json</summary>
    Text,

    /// <summary>Text type color dans le json</summary>
    Color,

    /// <summary>Entité type entité dans le json</summary>
    Entite,

    /// <summary>Date type date dans le json</summary>
    Date,

    /// <summary>Boolean type boolean dans le json</summary>
    CheckBox,

    /// <summary>DocumentAttachement type document dans le json</summary>
    Document,
}
