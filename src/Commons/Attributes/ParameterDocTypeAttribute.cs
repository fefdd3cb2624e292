/*
 * Lets a property carry a list of document type strings, given as constructor arguments.
 */
namespace com.evrivo.lib.parametrages.Commons.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public class ParameterDocTypeAttribute : Attribute
{
    public List<string> Types = new List<string>();
    public ParameterDocTypeAttribute(params string[] types)
    {
        // With no arguments the params array is empty, so Types ends up as an empty list.
        Types = types.ToList();
    }
}
