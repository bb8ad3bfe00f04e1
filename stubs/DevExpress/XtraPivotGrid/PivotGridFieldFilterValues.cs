// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldFilterValues
    {
        public object Values { get; set; }
        public object FilterType { get; set; }
        public bool HasFilter { get; set; }
        public bool ShowBlanks { get; set; }
        public void Clear() { }
        public void InvertFilterType() { }
        public object[] ValuesIncluded { get; set; } = new object[0];
    }
}
