// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid
{
    public class GridControl : System.Windows.Forms.UserControl, System.ComponentModel.ISupportInitialize, global::DevExpress.XtraPrinting.IPrintable
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public object AvailableViews { get; set; }
        public void EndUpdate() { }
        public void BeginUpdate() { }
        public global::DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public global::DevExpress.XtraBars.BarManager MenuManager { get; set; }
        public void UpdateSettings(string name) { }
        public System.Collections.Generic.List<global::DevExpress.XtraGrid.Views.Base.BaseView> ViewCollection { get; } = new System.Collections.Generic.List<global::DevExpress.XtraGrid.Views.Base.BaseView>();
        public global::DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public global::DevExpress.XtraGrid.Views.Grid.GridView MainView { get; set; }
        public static int NewItemRowHandle { get; set; }
        public static int InvalidRowHandle { get; set; }
        public virtual void EndInit() { }
        public virtual void RefreshDataSource() { }
        protected virtual void CreateMainView() { }
        public virtual object DataSource { get; set; }
        public new global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }
}
