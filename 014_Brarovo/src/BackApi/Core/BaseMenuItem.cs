namespace Brarovo.BackApi.Core
{
    /// <summary>
    /// An entry of a navigation panel group: an item, a separator or a sub-group label.
    /// </summary>
    public abstract class BaseMenuItem
    {
        /// <summary>
        /// The entry's id within the panel (kept in the favourites and usage lists).
        /// </summary>
        public string Id { get; set; }
    }
}
