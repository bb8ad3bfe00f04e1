// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : System.ComponentModel.Component
    {
        public void Assign(global::DevExpress.XtraEditors.Repository.RepositoryItem defaultEditor) { }
        public string NullText { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.FormatInfo EditFormat { get; set; } = new global::DevExpress.Utils.FormatInfo();
        public global::DevExpress.Utils.FormatInfo DisplayFormat { get; set; } = new global::DevExpress.Utils.FormatInfo();
    }
}
