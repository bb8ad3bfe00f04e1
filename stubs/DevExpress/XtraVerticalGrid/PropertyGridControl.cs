// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid
{
    public class PropertyGridControl : DevExpress.XtraVerticalGrid.VGridControlBase
    {
        public object FocusedRow { get; set; }
        public void PostEditor() { }
        /// <summary>The value in the active in-place editor.</summary>
        public object EditingValue { get; set; }
        private global::DevExpress.XtraVerticalGrid.VGridControlRows rowsValue;
        public global::DevExpress.XtraVerticalGrid.VGridControlRows Rows { get => rowsValue ?? (rowsValue = new global::DevExpress.XtraVerticalGrid.VGridControlRows()); set => rowsValue = value; }
        public event global::DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler CellValueChanged;
        public event global::DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler CellValueChanging;
        public global::DevExpress.XtraVerticalGrid.VGridHitInfo CalcHitInfo(global::System.Drawing.Point location) { return new global::DevExpress.XtraVerticalGrid.VGridHitInfo(); }
    }
}
