// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// A navigation bar on a UserControl: its groups and their visible links are shown in a tree
    /// (rebuilt after each EndUpdate); clicking a link's node raises LinkClicked, expanding or
    /// collapsing a group's node raises GroupExpanded/GroupCollapsed.
    /// </summary>
    public class NavBarControl : UserControl, ISearchControlClient, System.ComponentModel.ISupportInitialize
    {
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, ShowLines = false };
        private int updateCount;
        private bool filling;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Controls.Add(tree);
            tree.NodeMouseClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Left && e.Node.Tag is NavBarItemLink link)
                    link.PerformClick();
            };
            tree.AfterExpand += (s, e) => OnNodeExpandedChanged(e.Node, true);
            tree.AfterCollapse += (s, e) => OnNodeExpandedChanged(e.Node, false);
        }

        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarGroupEventHandler GroupCollapsed;
        public event NavBarGroupEventHandler GroupExpanded;

        public NavBarGroupCollection Groups { get; }
        public List<NavBarItem> Items { get; } = new List<NavBarItem>();

        public global::DevExpress.XtraNavBar.ViewInfo.XPExplorerBarViewInfoRegistrator View { get; set; }
        private NavBarControlOptionsNavPane optionsNavPaneValue;
        public NavBarControlOptionsNavPane OptionsNavPane { get => optionsNavPaneValue ?? (optionsNavPaneValue = new NavBarControlOptionsNavPane()); set => optionsNavPaneValue = value; }
        public int NavigationPaneMaxVisibleGroups { get; set; }
        public int LinkInterval { get; set; }
        public Cursor HotTrackedGroupCursor { get; set; }
        public object ContentButtonHint { get; set; }
        public NavBarGroup ActiveGroup { get; set; }
        public string PaintStyleName { get; set; }
        public NavBarDragDrop DragDropFlags { get; set; }
        public new global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        private NavBarAppearances appearanceValue;
        public NavBarAppearances Appearance { get => appearanceValue ?? (appearanceValue = new NavBarAppearances()); set => appearanceValue = value; }
        private NavBarAppearances paintAppearanceValue;
        public NavBarAppearances PaintAppearance { get => paintAppearanceValue ?? (paintAppearanceValue = new NavBarAppearances()); set => paintAppearanceValue = value; }

        /// <summary>The group or link under a point of the control.</summary>
        public NavBarHitInfo CalcHitInfo(System.Drawing.Point location)
        {
            var node = tree.GetNodeAt(tree.PointToClient(PointToScreen(location)));
            var info = new NavBarHitInfo();
            if (node?.Tag is NavBarGroup group)
            {
                info.Group = group;
                info.InGroupCaption = true;
                info.HitTest = NavBarHitTest.GroupCaption;
            }
            else if (node?.Tag is NavBarItemLink link)
            {
                info.Link = link;
                info.Group = link.Group;
                info.InLink = true;
                info.HitTest = NavBarHitTest.Link;
            }
            return info;
        }

        public void BeginUpdate() => updateCount++;

        public void EndUpdate()
        {
            if (updateCount > 0)
                updateCount--;
            if (updateCount == 0)
                RefreshTree();
        }

        public void BeginInit() { }
        public void EndInit() { }

        public SearchControlProviderBase CreateSearchProvider() => new NavBarSearchProvider();

        public void ApplyFindFilter(SearchInfoBase searchInfo) { }

        public void SetSearchControl(ISearchControl searchControl) { }

        public bool IsAttachedToSearchControl => false;

        internal void RaiseLinkClicked(NavBarItemLink link) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));

        internal void OnGroupExpandedChanged(NavBarGroup group)
        {
            if (updateCount == 0 && !filling)
            {
                var node = tree.Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Tag == group);
                if (node != null && node.IsExpanded != group.Expanded)
                {
                    if (group.Expanded) node.Expand(); else node.Collapse();
                    return;
                }
            }
            if (!filling)
                (group.Expanded ? GroupExpanded : GroupCollapsed)?.Invoke(this, new NavBarGroupEventArgs(group));
        }

        internal void OnContentChanged()
        {
            if (updateCount == 0)
                RefreshTree();
        }

        private void OnNodeExpandedChanged(TreeNode node, bool expanded)
        {
            if (filling || !(node.Tag is NavBarGroup group) || group.Expanded == expanded)
                return;
            group.Expanded = expanded;
        }

        /// <summary>Shows the visible groups with their visible links.</summary>
        private void RefreshTree()
        {
            filling = true;
            tree.BeginUpdate();
            try
            {
                tree.Nodes.Clear();
                foreach (var group in Groups.Where(g => g.Visible))
                {
                    var groupNode = tree.Nodes.Add(group.Caption ?? string.Empty);
                    groupNode.Tag = group;
                    foreach (var link in group.VisibleItemLinks)
                    {
                        var node = groupNode.Nodes.Add(link.Caption ?? string.Empty);
                        node.Tag = link;
                        if (!link.Enabled)
                            node.ForeColor = System.Drawing.SystemColors.GrayText;
                    }
                    if (group.Expanded)
                        groupNode.Expand();
                }
            }
            finally
            {
                tree.EndUpdate();
                filling = false;
            }
        }

        /// <summary>Builds a contains-criterion of the search text.</summary>
        private sealed class NavBarSearchProvider : SearchControlProviderBase
        {
            protected override SearchInfoBase GetCriteriaInfoCore(global::DevExpress.XtraEditors.SearchControlQueryParamsEventArgs args)
            {
                var text = args.SearchText ?? string.Empty;
                return new SearchCriteriaInfo(new global::DevExpress.Data.Filtering.ContainsOperator(),
                    new global::DevExpress.Data.Helpers.FindSearchParserResults(text, new[] { text }, null));
            }
        }
    }
}
