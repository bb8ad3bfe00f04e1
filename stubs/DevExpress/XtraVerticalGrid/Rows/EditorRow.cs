// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class EditorRow : global::DevExpress.XtraVerticalGrid.Rows.BaseRow
    {
        public string Tag { get; set; }
        public string Name { get; set; }
        public global::DevExpress.XtraVerticalGrid.Rows.EditorRowProperties Properties { get; set; } = new global::DevExpress.XtraVerticalGrid.Rows.EditorRowProperties();
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
    }
}
