// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// A dock panel: stands at the side its Dock names, as wide (or high) as its OriginalSize, with
    /// its control container filling it; a hidden panel is not shown. An auto-hidden panel is shown
    /// docked like a visible one: its auto-hide container stands at the panel's side and the panel
    /// fills it.
    /// </summary>
    public class DockPanel : System.Windows.Forms.Panel
    {
        private global::DevExpress.XtraBars.Docking.DockingStyle dock;
        private global::System.Drawing.Size originalSize;
        private global::DevExpress.XtraBars.Docking.DockVisibility visibility = global::DevExpress.XtraBars.Docking.DockVisibility.Visible;

        public int SavedIndex { get; set; }
        public void HideSliding() { }
        private global::DevExpress.XtraBars.Docking.DockPanelControlContainer controlContainerValue;
        public global::DevExpress.XtraBars.Docking.DockPanelControlContainer ControlContainer { get => controlContainerValue ?? (controlContainerValue = new global::DevExpress.XtraBars.Docking.DockPanelControlContainer()); set => controlContainerValue = value; }
        public event DevExpress.XtraBars.Docking2010.ButtonEventHandler CustomButtonUnchecked;
        public event DevExpress.XtraBars.Docking2010.ButtonEventHandler CustomButtonChecked;
        private global::DevExpress.XtraBars.Docking.DockPanelCustomHeaderButtons customHeaderButtonsValue;
        public global::DevExpress.XtraBars.Docking.DockPanelCustomHeaderButtons CustomHeaderButtons { get => customHeaderButtonsValue ?? (customHeaderButtonsValue = new global::DevExpress.XtraBars.Docking.DockPanelCustomHeaderButtons()); set => customHeaderButtonsValue = value; }
        public event DevExpress.XtraBars.Docking.DockPanelCancelEventHandler Expanding;
        public global::System.Drawing.Size OriginalSize { get => originalSize; set { originalSize = value; ApplyDock(); } }
        private global::DevExpress.XtraBars.Docking.DockPanelOptions optionsValue;
        public global::DevExpress.XtraBars.Docking.DockPanelOptions Options { get => optionsValue ?? (optionsValue = new global::DevExpress.XtraBars.Docking.DockPanelOptions()); set => optionsValue = value; }
        public global::System.Guid ID { get; set; }

        /// <summary>Shown (visible or auto-hidden) or not (hidden); a change raises VisibilityChanged.</summary>
        public global::DevExpress.XtraBars.Docking.DockVisibility Visibility
        {
            get => visibility;
            set
            {
                if (visibility == value) return;
                visibility = value;
                ApplyDock();
                VisibilityChanged?.Invoke(this, new global::DevExpress.XtraBars.Docking.VisibilityChangedEventArgs { Visibility = value });
            }
        }
        public event DevExpress.XtraBars.Docking.VisibilityChangedEventHandler VisibilityChanged;
        public global::DevExpress.XtraBars.Docking.DockingStyle SavedDock { get; set; }
        public new global::DevExpress.XtraBars.Docking.DockingStyle Dock { get => dock; set { dock = value; ApplyDock(); } }

        protected override void OnControlAdded(System.Windows.Forms.ControlEventArgs e)
        {
            base.OnControlAdded(e);
            ApplyDock();
        }

        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            ApplyDock();
        }

        /// <summary>Places the panel (and its auto-hide container) at its side with its size.</summary>
        internal void ApplyDock()
        {
            var side = dock == global::DevExpress.XtraBars.Docking.DockingStyle.Left ? System.Windows.Forms.DockStyle.Left
                : dock == global::DevExpress.XtraBars.Docking.DockingStyle.Right ? System.Windows.Forms.DockStyle.Right
                : System.Windows.Forms.DockStyle.Bottom;
            foreach (System.Windows.Forms.Control child in Controls)
                if (child is global::DevExpress.XtraBars.Docking.ControlContainer) child.Dock = System.Windows.Forms.DockStyle.Fill;
            var shown = visibility != global::DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            System.Windows.Forms.Control holder = this;
            if (Parent is global::DevExpress.XtraBars.Docking.AutoHideContainer box)
            {
                base.Dock = System.Windows.Forms.DockStyle.Fill;
                holder = box;
                shown |= box.HasShownPanel;
            }
            holder.Dock = side;
            if (side == System.Windows.Forms.DockStyle.Bottom) { if (originalSize.Height > 0) holder.Height = originalSize.Height; }
            else if (originalSize.Width > 0) holder.Width = originalSize.Width;
            Visible = visibility != global::DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            holder.Visible = shown;
        }
    }
}
