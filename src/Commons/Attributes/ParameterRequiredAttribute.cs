/*
 * Marker attribute for properties only, carrying no data.
 */
namespace com.evrivo.lib.parametrages.Commons.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public class ParameterRequiredAttribute : Attribute
{
}
