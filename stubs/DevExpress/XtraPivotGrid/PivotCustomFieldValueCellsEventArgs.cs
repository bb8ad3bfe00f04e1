// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomFieldValueCellsEventArgs : System.EventArgs
    {
        public object GetCell(bool @bool, int i) { return default; }
        public int GetCellCount(bool @bool) { return default; }
        public void Remove(object cell) { }
    }
}
