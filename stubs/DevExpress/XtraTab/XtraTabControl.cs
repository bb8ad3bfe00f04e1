// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTab
{
    public class XtraTabControl : System.Windows.Forms.TabControl, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public object Images { get; set; }
        public object LookAndFeel { get; set; }
        public event global::DevExpress.XtraTab.TabPageChangingEventHandler SelectedPageChanging;
        public void EndInit() { }
        public void BeginInit() { }
        public object AppearancePage { get; set; }
        public void EndUpdate() { }
        public void BeginUpdate() { }
        public event DevExpress.XtraTab.TabPageChangedEventHandler SelectedPageChanged;
        public int SelectedTabPageIndex { get; set; }
        public global::DevExpress.XtraTab.XtraTabPage SelectedTabPage { get; set; }
        public global::DevExpress.Utils.DefaultBoolean ShowTabHeader { get; set; }
        public int FirstVisiblePageIndex { get; set; }
    }
}
