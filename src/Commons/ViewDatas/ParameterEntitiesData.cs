/*
 * Wraps a list of per-entity view data that starts empty instead of null.
 */
using com.evrivo.lib.parametrages.Commons.Interfaces;

namespace com.evrivo.lib.parametrages.Commons.ViewDatas;

public class ParameterEntitiesData<T> where T : class, IParametrable, new()
{
    public List<ParameterEntityData<T>> Datas { get; set; } = new List<ParameterEntityData<T>>();
}
