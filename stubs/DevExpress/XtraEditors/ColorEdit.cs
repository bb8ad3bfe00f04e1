// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class ColorEdit : DevExpress.XtraEditors.PopupBaseEdit
    {
        public event global::System.EventHandler ColorChanged;
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemColorEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemColorEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
        public global::System.Drawing.Color Color { get; set; }
    }
}
