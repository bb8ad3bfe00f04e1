// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class EditorRow : global::DevExpress.XtraVerticalGrid.Rows.BaseRow
    {
        private global::DevExpress.XtraVerticalGrid.Rows.EditorRowProperties propertiesValue;
        public global::DevExpress.XtraVerticalGrid.Rows.EditorRowProperties Properties { get => propertiesValue ?? (propertiesValue = new global::DevExpress.XtraVerticalGrid.Rows.EditorRowProperties()); set => propertiesValue = value; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
    }
}
