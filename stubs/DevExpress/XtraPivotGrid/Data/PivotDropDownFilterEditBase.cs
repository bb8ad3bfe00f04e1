// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid.Data
{
    /// <summary>The filter drop-down of a field header: its container editor shows the popup.</summary>
    public class PivotDropDownFilterEditBase
    {
        public PivotDropDownFilterEditBase() { }
        public PivotDropDownFilterEditBase(global::DevExpress.XtraPivotGrid.IPivotGridDropDownFilterEditOwner owner, global::System.Windows.Forms.Control parentControl, global::DevExpress.XtraPivotGrid.Data.PivotGridViewInfoData data, global::DevExpress.XtraPivotGrid.PivotGridField field, global::System.Drawing.Rectangle bounds)
        {
            Data = data;
            Field = field;
            Bounds = bounds;
        }
        public global::DevExpress.XtraPivotGrid.Data.PivotGridViewInfoData Data { get; private set; }
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get; private set; }
        public global::System.Drawing.Rectangle Bounds { get; private set; }
        private global::DevExpress.XtraEditors.BlobBaseEdit containerEdit;
        public global::DevExpress.XtraEditors.BlobBaseEdit ContainerEdit => containerEdit ?? (containerEdit = CreateContainerEdit());
        protected virtual global::System.Drawing.Size PopupFormContentSize { get; set; }
        protected virtual global::DevExpress.XtraEditors.BlobBaseEdit CreateContainerEdit() { return new global::DevExpress.XtraEditors.BlobBaseEdit(); }
        public void Show() { ContainerEdit.ShowPopup(); }
    }
}
