// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class LayoutControlGroupOptionsTableLayoutGroup
    {
        private global::DevExpress.XtraLayout.LayoutControlGroupOptionsTableLayoutGroupColumnDefinitions columnDefinitionsValue;
        public global::DevExpress.XtraLayout.LayoutControlGroupOptionsTableLayoutGroupColumnDefinitions ColumnDefinitions { get => columnDefinitionsValue ?? (columnDefinitionsValue = new global::DevExpress.XtraLayout.LayoutControlGroupOptionsTableLayoutGroupColumnDefinitions()); set => columnDefinitionsValue = value; }
        public void AddRow() { RowDefinitions.Add(new global::DevExpress.XtraLayout.RowDefinition { SizeType = global::System.Windows.Forms.SizeType.AutoSize }); }
        private global::DevExpress.XtraLayout.LayoutControlGroupOptionsTableLayoutGroupRowDefinitions rowDefinitionsValue;
        public global::DevExpress.XtraLayout.LayoutControlGroupOptionsTableLayoutGroupRowDefinitions RowDefinitions { get => rowDefinitionsValue ?? (rowDefinitionsValue = new global::DevExpress.XtraLayout.LayoutControlGroupOptionsTableLayoutGroupRowDefinitions()); set => rowDefinitionsValue = value; }
    }
}
