namespace Brarovo.Framework.Data
{
    /// <summary>
    /// An entity that is marked deleted instead of being removed.
    /// </summary>
    public interface IDeletable
    {
        bool Deleted { get; }
    }
}
