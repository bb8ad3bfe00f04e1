// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemColorEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupBase
    {
        public string Name { get; set; }
        public global::DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons { get; set; } = new global::DevExpress.XtraEditors.Controls.EditorButtonCollection();
        public bool AllowFocused { get; set; }
        public global::DevExpress.Utils.KeyShortcut CloseUpKey { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.XtraEditors.Controls.ShowDropDown ShowDropDown { get; set; }
    }
}
