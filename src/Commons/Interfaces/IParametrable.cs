namespace com.evrivo.lib.parametrages.Commons.Interfaces;

/// <summary>
/// Interface à implémenter par les entités des appelants pour être paramétrables
/// </summary>
public interface IParametrable
{
}
