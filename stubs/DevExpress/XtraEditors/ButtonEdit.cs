// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class ButtonEdit : DevExpress.XtraEditors.TextEdit
    {
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonClick;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
    }
}
