// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class BaseRow
    {
        private global::DevExpress.XtraVerticalGrid.Rows.BaseRowProperties propertiesValue;
        /// <summary>The row's properties (an editor row's are its editor row properties).</summary>
        public global::DevExpress.XtraVerticalGrid.Rows.BaseRowProperties Properties { get => propertiesValue ?? (propertiesValue = CreateProperties()); set => propertiesValue = value; }
        protected virtual global::DevExpress.XtraVerticalGrid.Rows.BaseRowProperties CreateProperties() => new global::DevExpress.XtraVerticalGrid.Rows.BaseRowProperties();
        public string Name { get; set; }
        public global::DevExpress.XtraVerticalGrid.Rows.VGridRows ChildRows { get; } = new global::DevExpress.XtraVerticalGrid.Rows.VGridRows();
        public object Tag { get; set; }
    }
}
