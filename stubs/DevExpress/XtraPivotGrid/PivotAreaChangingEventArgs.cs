// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotAreaChangingEventArgs : System.EventArgs
    {
        public bool Allow { get; set; }
        public int NewAreaIndex { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotArea NewArea { get; set; }
        private global::DevExpress.XtraPivotGrid.PivotGridField fieldValue;
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get => fieldValue ?? (fieldValue = new global::DevExpress.XtraPivotGrid.PivotGridField()); set => fieldValue = value; }
    }
}
