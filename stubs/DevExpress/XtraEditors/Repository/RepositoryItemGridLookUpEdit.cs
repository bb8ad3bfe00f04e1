// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public global::DevExpress.XtraGrid.Views.Grid.GridView View { get; set; }
        public bool ImmediatePopup { get; set; }
        public global::DevExpress.XtraEditors.PopupFilterMode PopupFilterMode { get; set; }
    }
}
