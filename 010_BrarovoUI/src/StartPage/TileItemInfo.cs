/*
 * Pairs a menu item Id with its navigation bar link; it is stored as a tile's Tag and read back by
 * the tile comparers.
 */
using DevExpress.XtraNavBar;

namespace Brarovo.UI.StartPage
{
    public class TileItemInfo
    {
        public TileItemInfo(string id, NavBarItemLink link)
        {
            Id = id;
            Link = link;
        }

        public string Id { get; private set; }
        public NavBarItemLink Link { get; private set; }
    }
}
