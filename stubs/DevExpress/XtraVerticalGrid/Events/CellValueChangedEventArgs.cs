// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid.Events
{
    public class CellValueChangedEventArgs : System.EventArgs
    {
        /// <summary>The row of the changed cell.</summary>
        public global::DevExpress.XtraVerticalGrid.Rows.BaseRow Row { get; set; }
        /// <summary>The record (value column) of the changed cell.</summary>
        public int RecordIndex { get; set; }
        public object Value { get; set; }
    }
}
