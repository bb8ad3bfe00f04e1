// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit
    {
        public DevExpress.XtraEditors.Controls.ShowDropDown ShowDropDown { get; set; }
        /// <summary>Whether the drop-down opens while the editor is read-only (Default: as the editor decides).</summary>
        public global::DevExpress.Utils.DefaultBoolean AllowDropDownWhenReadOnly { get; set; } = global::DevExpress.Utils.DefaultBoolean.Default;
    }
}
