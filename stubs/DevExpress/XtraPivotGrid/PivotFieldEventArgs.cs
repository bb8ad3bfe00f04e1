// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotFieldEventArgs : System.EventArgs
    {
        public PivotFieldEventArgs(object @object) { fieldValue = @object as global::DevExpress.XtraPivotGrid.PivotGridField; }
        private global::DevExpress.XtraPivotGrid.PivotGridField fieldValue;
        public global::DevExpress.XtraPivotGrid.PivotGridField Field { get => fieldValue ?? (fieldValue = new global::DevExpress.XtraPivotGrid.PivotGridField()); set => fieldValue = value; }
    }
}
