/*
 * Tile widget for recently clicked menu items. It lists entries of
 * UserConfig.Instance.LastClickedMenuItems, orders them by last click time and keeps at most six.
 * It refreshes when the navigation panel raises LastClickedChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI.StartPage
{
    public class LastClickedMenuItemsWidget : TileMenuItemsWidget<UserStartPageTileMenuItem>
    {
        public const int LastClickedStartPageItemsMaxCount = 6;

        public LastClickedMenuItemsWidget(TileGroup tileGroup)
            : base(
                "LastClickedMenuItems",
                CommonBackOfficeResources.StartPageLastClicked,
                tileGroup,
                UserConfig.Instance.LastClickedMenuItems)
        {
        }

        protected override IComparer<TileItem> GetTileItemComparer()
        {
            return new LastClickedTileItemComparer();
        }

        protected override IEnumerable<TileItem> FilterTileItems(IOrderedEnumerable<TileItem> tileItems)
        {
            // Runs on the already ordered sequence, so the tiles kept are the first six in
            // comparer order.
            return tileItems.Take(LastClickedStartPageItemsMaxCount);
        }

        protected override void SubscribeToEvents()
        {
            NavPanel.LastClickedChanged += NavPanelOnLastClickedChanged;
        }

        protected override void UnsubscribeFromEvents()
        {
            NavPanel.LastClickedChanged -= NavPanelOnLastClickedChanged;
        }

        private void NavPanelOnLastClickedChanged(object sender, EventArgs eventArgs)
        {
            Refresh();
        }

        private class LastClickedTileItemComparer : TileItemOrderingComparer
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

                // Click times come from the MostUsedMenuItems statistics, matched by Id.
                var mostUsedItemX = UserConfig.Instance.MostUsedMenuItems.FirstOrDefault(item => item.Id == xTag.Id);
                var mostUsedItemY = UserConfig.Instance.MostUsedMenuItems.FirstOrDefault(item => item.Id == yTag.Id);

                var result = 0;
                if (mostUsedItemX != null && mostUsedItemY != null)
                {
                    // The arguments are swapped so later click times come first. If y was clicked
                    // later, y's time compares greater, the result is positive and x sorts after
                    // y.
                    result = mostUsedItemY.LastClickTime.CompareTo(mostUsedItemX.LastClickTime);
                }

                // When either item has no statistics or the times tie, group order and then tile
                // text decide.
                return result == 0 ? base.Compare(x, y) : result;
            }
        }
    }
}
