// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : DevExpress.XtraEditors.Repository.RepositoryItemTextEdit
    {
        public global::System.Windows.Forms.ScrollBars ScrollBars { get; set; }
        public bool ReadOnly { get; set; }
        public string Name { get; set; }
        public bool HideSelection { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public bool WordWrap { get; set; }
        public global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }
}
