// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data
{
    public class CustomSummaryEventArgs : System.EventArgs
    {
        public bool IsGroupSummary { get; set; }
        public bool IsTotalSummary { get; set; }
        public bool TotalValueReady { get; set; }
        public object FieldValue { get; set; }
        public object TotalValue { get; set; }
        public object Item { get; set; }
        public int RowHandle { get; set; }
        public global::DevExpress.Data.CustomSummaryProcess SummaryProcess { get; set; }
    }
}
