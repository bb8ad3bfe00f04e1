/*
 * Tile widget for the most used menu items. It lists entries of
 * UserConfig.Instance.MostUsedMenuItems, ranks them by click count and then by recency, and shows
 * the top six. It refreshes on MostUsedChanged.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.UI.Editions;
using Brarovo.UI.Properties;

namespace Brarovo.UI.StartPage
{
    public class MostUsedMenuItemsWidget : TileMenuItemsWidget<UserStartPageMenuUsageStatsItem>
    {
        private const int MostUsedItemsCount = 6;

        public MostUsedMenuItemsWidget(TileGroup tileGroup)
            : base("MostUsedMenuItems",
                   CommonBackOfficeResources.StartPageMostUsed,
                   tileGroup,
                   UserConfig.Instance.MostUsedMenuItems)
        {
        }

        protected override IEnumerable<TileItem> FilterTileItems(IOrderedEnumerable<TileItem> sourceItems)
        {
            // Applied to the ordered sequence, so these are the six highest ranked tiles.
            return sourceItems.Take(MostUsedItemsCount);
        }

        protected override IComparer<TileItem> GetTileItemComparer()
        {
            return new MostUsedTileItemComparer();
        }

        protected override void SubscribeToEvents()
        {
            NavPanel.MostUsedChanged += NavPanel_MostUsedChanged;
        }

        protected override void UnsubscribeFromEvents()
        {
            NavPanel.MostUsedChanged -= NavPanel_MostUsedChanged;
        }

        private void NavPanel_MostUsedChanged(object sender, System.EventArgs e)
        {
            Refresh();
        }

        private class MostUsedTileItemComparer : TileItemOrderingComparer
        {
            public override int Compare(TileItem x, TileItem y)
            {
                var xTag = x.Tag as TileItemInfo;
                var yTag = y.Tag as TileItemInfo;

                if (ReferenceEquals(xTag, yTag))
                {
                    return 0;
                }

                // Tiles without a TileItemInfo tag sort after tagged ones.
                if (xTag == null)
                {
                    return 1;
                }

                if (yTag == null)
                {
                    return -1;
                }

                // Statistics are matched to tiles by menu item Id only.
                var xMenuStatItem = UserConfig.Instance.MostUsedMenuItems.FirstOrDefault(item => item.Id == xTag.Id);
                var yMenuStatItem = UserConfig.Instance.MostUsedMenuItems.FirstOrDefault(item => item.Id == yTag.Id);

                // Both lookups being null means neither item has statistics, so they tie here
                // rather than falling through to group order.
                if (ReferenceEquals(xMenuStatItem, yMenuStatItem))
                {
                    return 0;
                }

                if (xMenuStatItem == null)
                {
                    return 1;
                }

                // Returns -1 here, mirroring the x branch above, so for a pair where only one
                // item lacks statistics that item sorts last whatever the argument order.
                if (yMenuStatItem == null)
                {
                    return -1;
                }

                // Swapped arguments give descending order: x with 3 clicks and y with 5 gives
                // 5.CompareTo(3) = 1, so x sorts after y.
                var result = yMenuStatItem.ClickCount.CompareTo(xMenuStatItem.ClickCount);
                if (result == 0)
                {
                    // Equal counts fall back to putting the more recent last click first.
                    result = yMenuStatItem.LastClickTime.CompareTo(xMenuStatItem.LastClickTime);
                }

                // Only a full tie on both counts and times reaches group order and tile text.
                return result == 0 ? base.Compare(x, y) : result;
            }
        }
    }
}
