// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldCollection : System.Collections.Generic.List<DevExpress.XtraPivotGrid.PivotGridField>
    {
        /// <summary>A field added knows its collection, so that a move to another area puts it after the fields there.</summary>
        public new void Add(DevExpress.XtraPivotGrid.PivotGridField field) { base.Add(field); field.Owner = this; }
        public new void AddRange(System.Collections.Generic.IEnumerable<DevExpress.XtraPivotGrid.PivotGridField> fields) { foreach (var field in fields) Add(field); }
    }
}
