// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class PictureEdit : DevExpress.XtraEditors.BaseEdit
    {
        public global::System.Drawing.Image Image { get; set; }
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
    }
}
