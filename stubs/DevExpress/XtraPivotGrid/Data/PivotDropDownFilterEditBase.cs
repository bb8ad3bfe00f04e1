// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid.Data
{
    public class PivotDropDownFilterEditBase
    {
        public PivotDropDownFilterEditBase() { }
        public PivotDropDownFilterEditBase(global::DevExpress.XtraPivotGrid.IPivotGridDropDownFilterEditOwner owner, global::System.Windows.Forms.Control parentControl, global::DevExpress.XtraPivotGrid.Data.PivotGridViewInfoData data, global::DevExpress.XtraPivotGrid.PivotGridField field, global::System.Drawing.Rectangle bounds) { }
        protected virtual global::System.Drawing.Size PopupFormContentSize { get; set; }
        protected virtual global::DevExpress.XtraEditors.BlobBaseEdit CreateContainerEdit() { return default; }
    }
}
