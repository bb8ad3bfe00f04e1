// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public object SummaryValue { get; set; }
        /// <summary>The value formatted with DisplayFormat (a composite format such as "{0:n2}"); the value's own text without one.</summary>
        public string GetDisplayText(object summaryValue, bool @bool) { if (summaryValue == null) return string.Empty; return string.IsNullOrEmpty(DisplayFormat) ? System.Convert.ToString(summaryValue) : string.Format(DisplayFormat, summaryValue); }
        public string DisplayFormat { get; set; }
        public global::DevExpress.Data.SummaryItemType SummaryType { get; set; }
            public string FieldName { get; set; }
    }
}
