// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class LayoutControlGroupOptionsTableLayoutGroup
    {
        public global::DevExpress.XtraLayout.LayoutControlGroupOptionsTableLayoutGroupColumnDefinitions ColumnDefinitions { get; set; } = new global::DevExpress.XtraLayout.LayoutControlGroupOptionsTableLayoutGroupColumnDefinitions();
        public void AddRow() { }
        public global::DevExpress.XtraLayout.LayoutControlGroupOptionsTableLayoutGroupRowDefinitions RowDefinitions { get; set; } = new global::DevExpress.XtraLayout.LayoutControlGroupOptionsTableLayoutGroupRowDefinitions();
    }
}
