// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldFilterValues
    {
        private readonly System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
        /// <summary>The filter's values (a copy).</summary>
        public object[] Values { get => values.ToArray(); set { values.Clear(); if (value != null) values.AddRange(value); } }
        public void Add(object value) { values.Add(value); }
        public bool Contains(object value) { return values.Contains(value); }
        public global::DevExpress.XtraPivotGrid.PivotFilterType FilterType { get; set; }
        public bool HasFilter { get; set; }
        public bool ShowBlanks { get; set; }
        public void Clear() { values.Clear(); }
        public void InvertFilterType() { }
        public object[] ValuesIncluded { get; set; } = new object[0];
    }
}
