// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class BaseRow
    {
        private global::DevExpress.XtraVerticalGrid.Rows.BaseRowProperties propertiesValue;
        public global::DevExpress.XtraVerticalGrid.Rows.BaseRowProperties Properties { get => propertiesValue ?? (propertiesValue = new global::DevExpress.XtraVerticalGrid.Rows.BaseRowProperties()); set => propertiesValue = value; }
        public bool In(global::DevExpress.XtraVerticalGrid.Rows.EditorRow incomingReplicationConfig, global::DevExpress.XtraVerticalGrid.Rows.EditorRow outcomingReplicationConfig) { return default; }
        public string Name { get; set; }
        public global::DevExpress.XtraVerticalGrid.Rows.VGridRows ChildRows { get; } = new global::DevExpress.XtraVerticalGrid.Rows.VGridRows();
        public object Tag { get; set; }
    }
}
