// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControl : System.Windows.Forms.UserControl
    {
        public object OptionsView { get; set; }
        public object OptionsCustomization { get; set; }
        public void RefreshData() { }
        public void SaveLayoutToStream(global::System.IO.MemoryStream stream) { }
        public void RestoreLayoutFromStream(global::System.IO.MemoryStream stream) { }
        public System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.PivotGridField> Fields { get; set; }
        public event DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler CustomSummary;
        public object DataSource { get; set; }
        protected virtual void OnEndInit() { }
        protected virtual void RaiseFieldAreaChanged(global::DevExpress.XtraPivotGrid.PivotGridField field) { }
    }
}
