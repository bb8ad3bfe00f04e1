// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>What a PopupContainerEdit drops down: hidden where the designer puts it, shown (at its own size) in the editor's drop-down.</summary>
    public class PopupContainerControl : DevExpress.XtraEditors.PanelControl, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        private bool inPopup;
        private System.Windows.Forms.Control home;
        private System.Windows.Forms.DockStyle homeDock;
        private System.Drawing.Rectangle homeBounds;

        public PopupContainerControl() { Visible = false; }

        protected override void SetVisibleCore(bool value) { base.SetVisibleCore(value && (inPopup || DesignMode)); }

        /// <summary>The control leaves its place for the drop-down.</summary>
        internal void EnterPopup()
        {
            home = Parent;
            homeDock = Dock;
            homeBounds = Bounds;
            inPopup = true;
        }

        /// <summary>The control goes back, hidden, to where it was.</summary>
        internal void LeavePopup()
        {
            inPopup = false;
            Visible = false;
            Dock = homeDock;
            Bounds = homeBounds;
            if (home != null && !home.IsDisposed) home.Controls.Add(this);
        }
    }
}
