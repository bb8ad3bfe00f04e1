// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// A navigation bar drawn on a UserControl: each visible group is a caption row, and an
    /// expanded group's visible links are rows under it (a disabled link greyed); it scrolls when
    /// the rows do not fit. A click raises the control's MouseClick, and a left click on an enabled
    /// link raises LinkClicked; CalcHitInfo names the group caption or link under a point. A change
    /// of a group's Expanded raises GroupExpanded/GroupCollapsed.
    /// </summary>
    public class NavBarControl : UserControl, ISearchControlClient, System.ComponentModel.ISupportInitialize
    {
        private int updateCount;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = System.Drawing.SystemColors.Window;
            AutoScroll = true;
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
            var info = new NavBarHitInfo();
            foreach (var row in Rows())
            {
                if (!row.Bounds.Contains(location)) continue;
                info.Group = row.Group;
                if (row.Link == null)
                {
                    info.InGroupCaption = true;
                    info.HitTest = NavBarHitTest.GroupCaption;
                }
                else
                {
                    info.Link = row.Link;
                    info.InLink = true;
                    info.HitTest = NavBarHitTest.Link;
                }
            }
            return info;
        }

        public void BeginUpdate() => updateCount++;

        public void EndUpdate()
        {
            if (updateCount > 0)
                updateCount--;
            OnContentChanged();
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
            OnContentChanged();
            (group.Expanded ? GroupExpanded : GroupCollapsed)?.Invoke(this, new NavBarGroupEventArgs(group));
        }

        internal void OnContentChanged()
        {
            if (updateCount > 0)
                return;
            var height = Rows().Sum(row => row.Bounds.Height);
            if (AutoScrollMinSize.Height != height)
                AutoScrollMinSize = new System.Drawing.Size(0, height);
            Invalidate();
        }

        private int RowHeight => Font.Height + 8;

        /// <summary>The rows shown, in the control's coordinates (scrolling counted).</summary>
        private List<Row> Rows()
        {
            var rows = new List<Row>();
            var y = AutoScrollPosition.Y;
            foreach (var group in Groups.Where(g => g.Visible))
            {
                rows.Add(new Row(new System.Drawing.Rectangle(0, y, ClientSize.Width, RowHeight), group, null));
                y += RowHeight;
                if (!group.Expanded)
                    continue;
                foreach (var link in group.VisibleItemLinks)
                {
                    rows.Add(new Row(new System.Drawing.Rectangle(0, y, ClientSize.Width, RowHeight), group, link));
                    y += RowHeight;
                }
            }
            return rows;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var bold = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold))
            {
                foreach (var row in Rows())
                {
                    var text = row.Link == null ? (row.Group.Expanded ? "- " : "+ ") + row.Group.Caption : row.Link.Caption;
                    var bounds = row.Link == null ? row.Bounds : new System.Drawing.Rectangle(row.Bounds.X + 16, row.Bounds.Y, row.Bounds.Width - 16, row.Bounds.Height);
                    if (row.Link == null)
                        e.Graphics.FillRectangle(System.Drawing.SystemBrushes.Control, row.Bounds);
                    var color = row.Link != null && !row.Link.Enabled ? System.Drawing.SystemColors.GrayText : System.Drawing.SystemColors.ControlText;
                    TextRenderer.DrawText(e.Graphics, text ?? string.Empty, row.Link == null ? bold : Font, bounds, color,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                }
            }
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            var hit = CalcHitInfo(e.Location);
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left && hit.InLink)
                hit.Link.PerformClick();
        }

        private sealed class Row
        {
            public Row(System.Drawing.Rectangle bounds, NavBarGroup group, NavBarItemLink link)
            {
                Bounds = bounds;
                Group = group;
                Link = link;
            }

            public System.Drawing.Rectangle Bounds { get; }
            public NavBarGroup Group { get; }
            public NavBarItemLink Link { get; }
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
