// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    /// <summary>One data source row under a pivot cell: its index in the list and its field values.</summary>
    public class PivotDrillDownDataRow
    {
        public int ListSourceRowIndex { get; set; }
        public System.Collections.Generic.Dictionary<string, object> Values { get; } = new System.Collections.Generic.Dictionary<string, object>();
        public object this[string fieldName] { get { object value; return fieldName != null && Values.TryGetValue(fieldName, out value) ? value : null; } }
        /// <summary>The data source row itself, which a value set here is written to.</summary>
        internal object Source { get; set; }
        public object this[global::DevExpress.XtraPivotGrid.PivotGridField field]
        {
            get => field == null ? null : this[field.FieldName];
            set
            {
                if (field == null) return;
                Values[field.FieldName] = value;
                var property = Source == null ? null : System.ComponentModel.TypeDescriptor.GetProperties(Source).Find(field.FieldName, false);
                if (property != null && !property.IsReadOnly) property.SetValue(Source, value);
            }
        }
    }
}
