namespace Brarovo.Framework.Data
{
    /// <summary>An entity with a name users see and edit.</summary>
    public interface INamed
    {
        string NameLocal { get; set; }
    }
}
