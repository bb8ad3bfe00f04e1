// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class PictureEdit : DevExpress.XtraEditors.BaseEdit
    {
        public global::DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public global::DevExpress.XtraBars.BarManager MenuManager { get; set; }
        public string ToolTip { get; set; }
        public global::System.Drawing.Image Image { get; set; }
        public global::DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
    }
}
