namespace com.evrivo.lib.parametrages.Commons.DataChecker;

/// <summary>
/// Implementations return the subset of the given ids that must not be deleted.
/// </summary>
public interface IDataChecker<T> where T : class
{
    /// <summary>
    /// Permet d'être informé si un élément de la liste n'est pas supprimable
    /// </summary>
    /// <param name="ids">Les id des élément</param>
    /// <returns></returns>
    public Task<List<string>> GetNonDeletable(List<string> ids);
}
