namespace Brarovo.Framework.Attributes.JetBrains
{
    /// <summary>
    /// Kind of checks a method marked with <see cref="HandlesAttribute"/> holds.
    /// </summary>
    public enum InvariantType
    {
        Contract
    }
}
