// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class PopupMenu : DevExpress.XtraBars.PopupMenuBase, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public void ShowPopup(global::DevExpress.XtraBars.BarManager barManager, global::System.Drawing.Point point) { }
        public void AddItem(global::DevExpress.XtraBars.BarButtonItem item) { }
        public void PopupUnder(global::System.Windows.Forms.Control parent, global::DevExpress.XtraEditors.SimpleButton buttonExport) { }
        public void HidePopup() { }
        public object AddItem(global::DevExpress.XtraBars.BarSubItem barButtonPrintTemplate) { return default; }
        public void AddItems(global::DevExpress.XtraBars.BarButtonItem[] barButtonItem) { }
        public void PopupUnder(object @object, global::DevExpress.XtraEditors.SimpleButton buttonActions) { }
        public void ShowPopup(global::System.Drawing.Point pnt) { }
        public void EndUpdate() { }
        public void BeginUpdate() { }
        public event global::System.ComponentModel.CancelEventHandler BeforePopup;
        public global::DevExpress.XtraBars.BarItemLinkCollection ItemLinks { get; set; }
        public PopupMenu(global::System.ComponentModel.IContainer components) { }
    }
}
