using System.Drawing;

namespace Brarovo.BackApi.Core
{
    /// <summary>
    /// A group of the navigation panel.
    /// </summary>
    public class MenuGroup
    {
        /// <param name="name">The caption shown.</param>
        /// <param name="items">The entries, in the order shown.</param>
        /// <param name="id">The group's id (kept with favourites and the open group).</param>
        public MenuGroup(string name, BaseMenuItem[] items, string id)
        {
            Name = name;
            Items = items;
            Id = id;
        }

        public string Name { get; set; }

        public string Id { get; set; }

        public BaseMenuItem[] Items { get; set; }

        public Image Icon { get; set; }

        /// <summary>The colour of this group's tiles on the fast access page, unless a tile has its own.</summary>
        public Color? DefaultStartPageTileItemsColor { get; set; }
    }
}
