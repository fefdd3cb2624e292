namespace com.evrivo.lib.parametrages.Commons.Enum;

/// <summary>
/// Permet de définir ce qui doit être affiché dans l'UI par défaut à l'ouverture d'une entité
/// </summary>
[Flags]
public enum EParameterOption
{
    /// <summary>afficher la partie tableau</summary>
    Table = 1 << 0,

    /// <summary>afficher la partie formulaire edition/creation</summary>
    Edit = 1 << 1,
}
