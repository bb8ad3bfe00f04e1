/*
 * Shared base for start page tile widgets. It matches a collection of configured start page items
 * against the visible navigation panel links and turns each match into a tile in the given
 * TileGroup. The tiles are then sorted, optionally trimmed and coloured. Subclasses pick the item
 * collection, the ordering, the trimming and the navigation panel event that triggers Refresh.
 * Init must run first to subscribe and fill the group; Close unsubscribes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Brarovo.BackApi.Core;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Editions;
using MenuGroup = Brarovo.BackApi.Core.MenuGroup;
using MenuItem = Brarovo.BackApi.Core.MenuItem;

namespace Brarovo.UI.StartPage
{
    public abstract class TileMenuItemsWidget<TStartPageItem> : IStartPageWidget
        where TStartPageItem : UserStartPageTileMenuItem
    {
        private readonly ICollection<TStartPageItem> tileMenuItems;
        private readonly TileGroup tileGroup;

        protected TileMenuItemsWidget(string id, string caption, TileGroup tileGroup, ICollection<TStartPageItem> tileMenuItems)
        {
            Id = id;
            Caption = caption;
            this.tileMenuItems = tileMenuItems;
            this.tileGroup = tileGroup;
        }

        public string Id { get; private set; }
        public bool IsInitialized { get; private set; }
        public string Caption { get; private set; }

        protected abstract void SubscribeToEvents();
        protected abstract void UnsubscribeFromEvents();

        /// <summary>
        /// Resolved from the main form on every access, so it reflects whatever MainForm holds at
        /// call time.
        /// </summary>
        protected Brarovo.UI.Editions.NavigationPanel NavPanel
        {
            get { return ((MainForm) MainFormInstance.MainForm).MainControl.NavigationPanel; }
        }

        public void Init()
        {
            // IsInitialized is only set here and stays true after Close.
            IsInitialized = true;
            SubscribeToEvents();
            tileGroup.Text = Caption;
            Refresh();
        }

        public void Refresh()
        {
            // Configured items with no visible navigation link are left out of the result, so they
            // get no tile.
            var menuItemLinks = GetMenuItemLinks(tileMenuItems);

            // The Select below is lazy: tiles are created only when the foreach enumerates the
            // ordered sequence, after this Clear.
            tileGroup.Items.Clear();
            var tileItems = menuItemLinks.Select(pair =>
                                                 {
                                                     var menuItem = pair.Key;
                                                     var menuItemLink = pair.Value;
                                                     var tileItem = new TileItem();
                                                     var tileItemElement = new TileItemElement();
                                                     tileItemElement.Text = menuItemLink.Caption.Trim();
                                                     tileItemElement.TextAlignment = TileItemContentAlignment.MiddleCenter;
                                                     tileItemElement.Appearance.Normal.TextOptions.HAlignment = HorzAlignment.Center;
                                                     tileItem.Elements.Add(tileItemElement);
                                                     // The Tag carries the Id and link that the comparers
                                                     // use for grouping and lookups.
                                                     tileItem.Tag = new TileItemInfo(menuItem.Id, menuItemLink);

                                                     var navigationPanelMenuGroup = ((MainForm) MainFormInstance.MainForm).MainControl.NavigationPanel.GetMenuGroup(menuItem.GroupId);
                                                     // A null menu group passes null, leaving
                                                     // InitTileItem to pick its fallback colour.
                                                     InitTileItem(tileItem, menuItem,
                                                                  navigationPanelMenuGroup == null
                                                                      ? null
                                                                      : navigationPanelMenuGroup.DefaultStartPageTileItemsColor);

                                                     return tileItem;
                                                 }).OrderBy(item => item, GetTileItemComparer());
            foreach (var item in FilterTileItems(tileItems))
            {
                tileGroup.Items.Add(item);
            }
        }

        /// <summary>
        /// The default keeps every tile; subclasses may trim, for example to the first six.
        /// </summary>
        protected virtual IEnumerable<TileItem> FilterTileItems(IOrderedEnumerable<TileItem> tileItems)
        {
            return tileItems;
        }

        protected virtual IComparer<TileItem> GetTileItemComparer()
        {
            return new TileItemOrderingComparer();
        }

        protected virtual void InitTileItem(TileItem tileItem,
                                            TStartPageItem startPageTileMenuItem,
                                            Color? defaultStartPageTileItemsColor)
        {
            // The background falls back from the item's colour to the group's default, then to
            // TileItemFailoverBackColor. The font colour falls back from the item's colour to
            // DefaultTileItemFontColor.
            tileItem.AppearanceItem.Normal.BackColor = startPageTileMenuItem.BackColor ??
                                                       (defaultStartPageTileItemsColor ??
                                                        FastAccessPageControl.TileItemFailoverBackColor);
            tileItem.AppearanceItem.Normal.ForeColor = startPageTileMenuItem.FontColor ??
                                                       FastAccessPageControl.DefaultTileItemFontColor;
        }

        public void Close()
        {
            // Must be called when the widget is discarded, so the navigation panel event no longer
            // triggers Refresh on it.
            UnsubscribeFromEvents();
        }

        private IDictionary<TStartPageItem, NavBarItemLink> GetMenuItemLinks(ICollection<TStartPageItem> startPageTileMenuItems)
        {
            var menuItems =
                new Dictionary<TStartPageItem, NavBarItemLink>(startPageTileMenuItems.Count);
            var tileMenuItemsWithoutMenuItem =
                new List<TStartPageItem>(startPageTileMenuItems);
            var navPanel = NavPanel;

            // Only links inside visible groups and visible link lists are considered, in
            // navigation bar order.
            foreach (var itemLink in navPanel.BarControl.Groups.OfType<NavBarGroup>().Where(g => g.Visible).SelectMany(g => g.VisibleItemLinks.OfType<NavBarItemLink>()))
            {
                BaseMenuItem potentialMenuItem;

                if (!navPanel.MenuItemsByBarItems.TryGetValue(itemLink.Item, out potentialMenuItem))
                {
                    continue;
                }

                var menuItem = potentialMenuItem as MenuItem;

                // Links without a MenuItem get no tile, and neither does the menu item that opens
                // the start page tab itself.
                if (menuItem == null || menuItem.Tag is FastAccessPageTab)
                {
                    continue;
                }

                var menuGroup = navPanel.GetMenuGroup(itemLink.Item);

                // A configured item matches only when both its Id and its GroupId agree with this
                // link's menu item and group. Only items still in the pending list are searched.
                var tileMenuItemsWithFoundMenuItems =
                    tileMenuItemsWithoutMenuItem.Where(
                        startPageItem => startPageItem.Id == menuItem.Id && startPageItem.GroupId == menuGroup.Id).
                        ToArray();

                if (tileMenuItemsWithFoundMenuItems.Length == 0)
                {
                    continue;
                }

                // The matches go to RemoveAll on the pending list, and the first one is keyed to
                // this link. Later links are searched only in that pending list.
                tileMenuItemsWithoutMenuItem.RemoveAll(tileMenuItemsWithFoundMenuItems);
                menuItems.Add(tileMenuItemsWithFoundMenuItems[0], itemLink);
            }

            return menuItems;
        }

        protected class TileItemOrderingComparer : IComparer<TileItem>
        {
            /// <summary>
            /// Captured once per comparer instance, and GetTileItemComparer makes a new comparer on
            /// each Refresh.
            /// </summary>
            private readonly NavigationPanel navigationPanel = ((MainForm) MainFormInstance.MainForm).MainControl.NavigationPanel;

            public virtual int Compare(TileItem x, TileItem y)
            {
                if (ReferenceEquals(x, y))
                {
                    return 0;
                }
                // Null tiles sort last, as do tiles whose Tag is not a TileItemInfo.
                if (x == null)
                {
                    return 1;
                }
                if (y == null)
                {
                    return -1;
                }

                var xTileItemInfo = x.Tag as TileItemInfo;
                var yTileItemInfo = y.Tag as TileItemInfo;
                if (ReferenceEquals(xTileItemInfo, yTileItemInfo))
                {
                    return 0;
                }
                if (xTileItemInfo == null)
                {
                    return 1;
                }
                if (yTileItemInfo == null)
                {
                    return -1;
                }

                var xMenuGroup = navigationPanel.GetMenuGroup(xTileItemInfo.Link.Item);
                var yMenuGroup = navigationPanel.GetMenuGroup(yTileItemInfo.Link.Item);
                // Groups higher in the navigation bar come first: a tile in the group at index 0
                // precedes one at index 2, since 0.CompareTo(2) is -1.
                var result = GetGroupOrder(xMenuGroup).CompareTo(GetGroupOrder(yMenuGroup));
                if (result == 0)
                {
                    // Within one group, tiles are ordered by ordinal comparison of their Text.
                    result = string.CompareOrdinal(x.Text, y.Text);
                }

                return result;
            }

            private int GetGroupOrder(MenuGroup menuGroup)
            {
                // int.MaxValue puts tiles whose group cannot be found after every located group;
                // two such tiles tie here and fall to the text comparison.
                if (menuGroup == null)
                {
                    return int.MaxValue;
                }
                var barGroup = navigationPanel.GetNavBarGroup(menuGroup);
                if (barGroup == null)
                {
                    return int.MaxValue;
                }

                var barGroupIndex = navigationPanel.BarControl.Groups.Cast<NavBarGroup>().IndexOf(navBarGroup => navBarGroup == barGroup);
                if (barGroupIndex < 0)
                {
                    barGroupIndex = int.MaxValue;
                }

                return barGroupIndex;
            }
        }
    }
}
