// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class ColorEdit : DevExpress.XtraEditors.PopupBaseEdit
    {
        public event global::System.EventHandler ColorChanged;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemColorEdit Properties { get; set; } = new global::DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
        public global::System.Drawing.Color Color { get; set; }
    }
}
