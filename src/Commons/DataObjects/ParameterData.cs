/*
 * ParameterData holds an assembly name and a full type name, both empty rather than null by
 * default. ParametersFormData adds one entity serialized to JSON, and ParametersDeleteData adds
 * one id.
 */
using com.evrivo.lib.parametrages.Commons.Interfaces;
using com.evrivo.lib.parametrages.Commons.ViewDatas;
using Newtonsoft.Json;

namespace com.evrivo.lib.parametrages.Commons.DataObjects;

public class ParameterData
{
    public string AssemblyName { get; set; } = "";
    public string TypeFullName { get; set; } = "";
}

public class ParametersFormData<T> : ParameterData where T : class, IParametrable, new()
{
    public string SerializedObject { get; set; } = "";

    /// <summary>
    /// Only SerializedObject is filled, from data.Data through Newtonsoft; AssemblyName and
    /// TypeFullName stay empty.
    /// </summary>
    public static ParametersFormData<T> Build(ParameterEntityData<T> data)
    {
        return new ParametersFormData<T>
        {
            SerializedObject = JsonConvert.SerializeObject(data.Data)
        };
    }
}


public class ParametersDeleteData : ParameterData
{
    public string Id;
}
