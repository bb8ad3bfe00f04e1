// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarManager : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        /// <summary>Puts the visible bars on the dock controls: the top dock holds the top bars, the bottom dock the bottom bars.</summary>
        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            var sides = new[] { System.Windows.Forms.DockStyle.Top, System.Windows.Forms.DockStyle.Bottom, System.Windows.Forms.DockStyle.Left, System.Windows.Forms.DockStyle.Right };
            for (var i = 0; i < DockControls.Count && i < sides.Length; i++)
            {
                var strips = new System.Collections.Generic.List<System.Windows.Forms.ToolStrip>();
                foreach (var bar in System.Linq.Enumerable.OrderBy(Bars, b => b.DockRow))
                    if (bar.Visible && (bar.DockStyle == global::DevExpress.XtraBars.BarDockStyle.Top ? 0 : 1) == i)
                        strips.Add(bar.CreateStrip());
                DockControls[i].Show(sides[i], strips);
            }
        }
        private global::DevExpress.XtraBars.BarManagerCategories categoriesValue;
        public global::DevExpress.XtraBars.BarManagerCategories Categories { get => categoriesValue ?? (categoriesValue = new global::DevExpress.XtraBars.BarManagerCategories()); set => categoriesValue = value; }
        public void SetPopupContextMenu(global::DevExpress.XtraEditors.DropDownButton dropDownActions, global::DevExpress.XtraBars.PopupMenu popupMenuActions) => SetPopupContextMenu((System.Windows.Forms.Control)dropDownActions, popupMenuActions);
        public void SetPopupContextMenu(global::DevExpress.XtraEditors.SimpleButton buttonExport, global::DevExpress.XtraBars.PopupMenu menuExport) => SetPopupContextMenu((System.Windows.Forms.Control)buttonExport, menuExport);

        private readonly System.Collections.Generic.Dictionary<System.Windows.Forms.Control, global::DevExpress.XtraBars.PopupMenu> contextMenus = new System.Collections.Generic.Dictionary<System.Windows.Forms.Control, global::DevExpress.XtraBars.PopupMenu>();

        /// <summary>The menu a right click on the control shows at the mouse (none when null).</summary>
        private void SetPopupContextMenu(System.Windows.Forms.Control control, global::DevExpress.XtraBars.PopupMenu menu)
        {
            if (!contextMenus.ContainsKey(control))
                control.MouseUp += (s, e) =>
                {
                    if (e.Button == System.Windows.Forms.MouseButtons.Right && contextMenus.TryGetValue(control, out var shown) && shown != null)
                        shown.ShowPopup(control.PointToScreen(e.Location));
                };
            contextMenus[control] = menu;
        }
        public bool ShowCloseButton { get; set; }
        public global::DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public bool ShowScreenTipsInMenus { get; set; }
        public void SetPopupContextMenu(global::DevExpress.XtraEditors.TileControl tileControl, global::DevExpress.XtraBars.PopupMenu popupMenu) => SetPopupContextMenu((System.Windows.Forms.Control)tileControl, popupMenu);
        public global::System.Windows.Forms.ImageList Images { get; set; }
        public global::DevExpress.XtraBars.Docking.DockManager DockManager { get; set; }
        public bool TransparentEditors { get; set; }
        public global::DevExpress.XtraBars.Bar StatusBar { get; set; }
        public global::DevExpress.XtraBars.Bar MainMenu { get; set; }
        private global::DevExpress.XtraBars.BarManagerBars barsValue;
        public global::DevExpress.XtraBars.BarManagerBars Bars { get => barsValue ?? (barsValue = new global::DevExpress.XtraBars.BarManagerBars()); set => barsValue = value; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool AllowCustomization { get; set; }
        public bool DockingEnabled { get; set; }
        private global::DevExpress.XtraEditors.Repository.RepositoryItemCollection repositoryItemsValue;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get => repositoryItemsValue ?? (repositoryItemsValue = new global::DevExpress.XtraEditors.Repository.RepositoryItemCollection()); set => repositoryItemsValue = value; }
        public int MaxItemId { get; set; }
        private global::DevExpress.XtraBars.BarManagerItems itemsValue;
        public global::DevExpress.XtraBars.BarManagerItems Items { get => itemsValue ?? (itemsValue = new global::DevExpress.XtraBars.BarManagerItems(this)); set => itemsValue = value; }
        public object Form { get; set; }
        private global::DevExpress.XtraBars.BarManagerDockControls dockControlsValue;
        public global::DevExpress.XtraBars.BarManagerDockControls DockControls { get => dockControlsValue ?? (dockControlsValue = new global::DevExpress.XtraBars.BarManagerDockControls()); set => dockControlsValue = value; }
        public BarManager(global::System.ComponentModel.IContainer components) { }
        public BarManager() { }
        public event global::DevExpress.XtraBars.ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(global::DevExpress.XtraBars.ItemClickEventArgs e) => ItemClick?.Invoke(this, e);
        public global::DevExpress.XtraBars.AnimationType MenuAnimationType { get; set; }
    }
}
