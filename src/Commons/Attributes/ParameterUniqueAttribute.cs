namespace com.evrivo.lib.parametrages.Commons.Attributes;

/// <summary>
/// Attibut pour préciser l'unicité d'une propriété
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class ParameterUniqueAttribute : Attribute
{
    /// <summary>
    /// Permet d'indiquer l'unicité d'une propriété 
    /// </summary>
    /// <param name="group">L'id du groupe afin d'analyser dans l'unicité du groupe ou ceux qui sont seul, par défaut 0</param>
    public ParameterUniqueAttribute(int group = 0)
    {
        // Properties sharing a group number are checked for uniqueness together. Group 0 is the
        // default.
        Group = group;
    }

    /// <summary>Id du groupe de collision</summary>
    public int Group { get; set; }
}
