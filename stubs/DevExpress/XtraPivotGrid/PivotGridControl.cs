// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControl : System.Windows.Forms.UserControl, global::DevExpress.XtraPrinting.IPrintable
    {
        private global::DevExpress.XtraPivotGrid.PivotGridControlOptionsView optionsViewValue;
        public global::DevExpress.XtraPivotGrid.PivotGridControlOptionsView OptionsView { get => optionsViewValue ?? (optionsViewValue = new global::DevExpress.XtraPivotGrid.PivotGridControlOptionsView()); set => optionsViewValue = value; }
        private global::DevExpress.XtraPivotGrid.PivotGridControlOptionsCustomization optionsCustomizationValue;
        public global::DevExpress.XtraPivotGrid.PivotGridControlOptionsCustomization OptionsCustomization { get => optionsCustomizationValue ?? (optionsCustomizationValue = new global::DevExpress.XtraPivotGrid.PivotGridControlOptionsCustomization()); set => optionsCustomizationValue = value; }
        public void RefreshData() { }
        public void SaveLayoutToStream(global::System.IO.MemoryStream stream) { }
        public void RestoreLayoutFromStream(global::System.IO.MemoryStream stream) { }
        public System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.PivotGridField> Fields { get; set; }
        public event DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler CustomSummary;
        public object DataSource { get; set; }
        protected virtual void OnEndInit() { }
        protected virtual void RaiseFieldAreaChanged(global::DevExpress.XtraPivotGrid.PivotGridField field) { }
        protected virtual global::DevExpress.XtraPivotGrid.Data.PivotGridViewInfoData CreateData() { return default; }
    }
}
