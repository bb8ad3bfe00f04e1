/*
 * Filters a DevExpress NavBarControl by search text. The constructor snapshots the visible groups
 * and the visible items linked into them, and that snapshot bounds every later filter.
 * ApplyFindFilter matches captions case-insensitively, hides groups with no matching tagged item,
 * hides untagged items not followed by a tagged one, and may expand the first group. Provider
 * creation goes to the control itself.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraNavBar;
using Brarovo.UI.Common;

namespace Brarovo.UI.Editions
{
    public class NavPanelSearchControlClient : ISearchControlClient
    {
        /// <summary>
        /// Limit on the first group's visible links for auto-expanding it when several groups
        /// remain: 3 links expands, 4 does not.
        /// </summary>
        private const int MaximumFirstGroupVisibleItemsToExpand = 3;
        private readonly NavBarControl barControl;

        private readonly ReadOnlyCollection<NavBarGroup> allVisibleBarGroups;
        private readonly ReadOnlyCollection<NavBarItem> allVisibleBarItems;

        private ISearchControl searchControl;

        public NavPanelSearchControlClient(NavBarControl barControl)
        {
            this.barControl = barControl;
            allVisibleBarGroups = new ReadOnlyCollection<NavBarGroup>(
                barControl.Groups.Where(g => g.Visible).ToArray());
            // An item counts only if it is visible and linked into a visible group; links without
            // an item are skipped.
            var visibleInGroupsBarItems = allVisibleBarGroups.SelectMany(g => g.VisibleItemLinks)
                .Select(itemLink => itemLink.Item).Where(item => item != null).ToArray();
            allVisibleBarItems = new ReadOnlyCollection<NavBarItem>(barControl.Items
                .Where(item => item.Visible && visibleInGroupsBarItems.Contains(item))
                .ToArray());
        }

        private ISearchControlClient InnerSearchControlClient
        {
            get { return barControl; }
        }

        public bool IsAttachedToSearchControl
        {
            get { return searchControl != null; }
        }

        /// <summary>
        /// The BeginUpdate/EndUpdate calls are needed because of reactions on item.visible chage.
        /// (e.g. EditControl change visible and expanded).
        /// </summary>
        public void ApplyFindFilter(SearchInfoBase searchInfo)
        {
            barControl.BeginUpdate();
            try
            {
                if (searchInfo == null)
                    return;
                // Empty text restores the snapshot and shows each group's menu group through
                // DoubleTap.
                if (String.IsNullOrEmpty(searchInfo.SearchText))
                {
                    foreach (NavBarItem item in barControl.Items)
                        item.Visible = allVisibleBarItems.Contains(item);
                    foreach (var item in allVisibleBarGroups)
                    {
                        item.Visible = allVisibleBarGroups.Contains(item);
                        DoubleTap(item);
                    }
                    return;
                }
                string searchText = searchInfo.SearchText.ToLower();
                // Untagged items pass the text test; tagged ones need the caption to contain it,
                // e.g. "rep" matches "Daily Reports".
                foreach (NavBarItem item in barControl.Items)
                    item.Visible = (item.Tag == null || item.Caption.ToLower().Contains(searchText))
                                   && allVisibleBarItems.Contains(item);                
                foreach (NavBarGroup group in barControl.Groups)
                {
                    NavBarItem[] items = group.ItemLinks.Select(il => il.Item).ToArray();
                    // A group stays visible only if it was in the snapshot and has at least one
                    // visible tagged item.
                    group.Visible = allVisibleBarGroups.Contains(group)
                                    && items.Any() 
                                    && items.Any(i => i.Visible && i.Tag != null);
                    if (!group.Visible)
                        continue;
                    var visibleItems = items.Where(item => item.Visible).ToArray();
                    // For visible [untagged A, untagged B, tagged C], A is hidden because the next
                    // item is untagged, while B is kept.
                    for (int i = 0; i < visibleItems.Length; i++)
                    {
                        NavBarItem item = visibleItems[i];
                        if (item.Tag == null)
                        {
                            var nextItem = i < visibleItems.Length - 1 ? visibleItems[i + 1] : null;
                            if (nextItem == null || nextItem.Tag == null)
                                item.Visible = false;
                        }
                    }
                    DoubleTap(group);
                }
                var allVisibleBarGroupsArray = barControl.Groups.Where(g => g.Visible).ToArray();
                if (allVisibleBarGroupsArray.Any())
                {
                    // If every remaining group is collapsed, expand the first one when it is the
                    // only group or has at most three visible links.
                    if (allVisibleBarGroupsArray.All(g => g.Expanded == false))
                    {
                        var firstGroup = allVisibleBarGroupsArray.First();
                        if (allVisibleBarGroupsArray.Length == 1 || firstGroup.VisibleItemLinks.Count <= MaximumFirstGroupVisibleItemsToExpand)
                            firstGroup.Expanded = true;
                    }
                }
            }
            finally
            {
                // Runs on the early returns too, including null searchInfo, so BeginUpdate is
                // always balanced.
                barControl.EndUpdate();
            }
        }

        public SearchControlProviderBase CreateSearchProvider()
        {
            return InnerSearchControlClient.CreateSearchProvider();
        }

        public void SetSearchControl(ISearchControl control)
        {
            searchControl = control;
        }

        /// <summary>
        /// Groups whose Tag is not a MenuPermGroup are skipped.
        /// </summary>
        private void DoubleTap(NavBarGroup navBarGroup)
        {
            MenuPermGroup group = navBarGroup.Tag as MenuPermGroup;
            if (group != null)
                NavigationPanelFullHelper.ShowGroup(group, true);
        }
    }
}
