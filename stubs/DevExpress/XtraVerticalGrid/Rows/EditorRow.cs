// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class EditorRow : global::DevExpress.XtraVerticalGrid.Rows.BaseRow
    {
        public new global::DevExpress.XtraVerticalGrid.Rows.EditorRowProperties Properties { get => (global::DevExpress.XtraVerticalGrid.Rows.EditorRowProperties)base.Properties; set => base.Properties = value; }
        protected override global::DevExpress.XtraVerticalGrid.Rows.BaseRowProperties CreateProperties() => new global::DevExpress.XtraVerticalGrid.Rows.EditorRowProperties();
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
    }
}
