namespace Microsoft.CodeAnalysis
{
    /// <summary>
    /// used to tell a library that the attribute
    /// it sees is also included inside of it. This mostly
    /// suppresses warnings since the compiler thinks it's
    /// included multiple times.
    /// </summary>
    internal sealed class EmbeddedAttribute : System.Attribute { }
}
