// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid.ViewInfo
{
    /// <summary>The header of one field: its filter button opens the field's filter drop-down.</summary>
    public class PivotHeaderViewInfo : global::DevExpress.XtraPivotGrid.ViewInfo.PivotHeaderViewInfoBase, global::DevExpress.XtraPivotGrid.IPivotGridDropDownFilterEditOwner
    {
        private readonly global::DevExpress.XtraPivotGrid.Data.PivotFieldItem fieldItem;
        public PivotHeaderViewInfo() { }
        public PivotHeaderViewInfo(global::DevExpress.XtraPivotGrid.ViewInfo.PivotGridViewInfo viewInfo, global::DevExpress.XtraPivotGrid.Data.PivotFieldItem field)
        {
            ViewInfo = viewInfo;
            fieldItem = field;
        }
        public global::DevExpress.XtraPivotGrid.ViewInfo.PivotGridViewInfo ViewInfo { get; private set; }
        public global::DevExpress.XtraPivotGrid.Data.PivotGridViewInfoData Data => ViewInfo?.Data;
        public global::DevExpress.XtraPivotGrid.PivotGridField OriginalField => fieldItem?.Field;
        public global::System.Windows.Forms.Control GetControlOwner() => Data?.Control as global::System.Windows.Forms.Control;
        public void ShowFilterPopup() { CreateDropDownFilterEdit(FilterInfo.Bounds)?.Show(); }
        private global::DevExpress.XtraPivotGrid.ViewInfo.PivotHeaderViewInfoFilterInfo filterInfoValue;
        public global::DevExpress.XtraPivotGrid.ViewInfo.PivotHeaderViewInfoFilterInfo FilterInfo { get => filterInfoValue ?? (filterInfoValue = new global::DevExpress.XtraPivotGrid.ViewInfo.PivotHeaderViewInfoFilterInfo()); set => filterInfoValue = value; }
        protected virtual global::DevExpress.XtraPivotGrid.Data.PivotDropDownFilterEditBase CreateDropDownFilterEdit(global::System.Drawing.Rectangle bounds) { return new global::DevExpress.XtraPivotGrid.Data.PivotDropDownFilterEditBase(this, GetControlOwner(), Data, OriginalField, bounds); }
    }
}
