// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsLayout
    {
        public string LayoutVersion { get; set; }
        private global::DevExpress.XtraGrid.Views.Grid.OptionsColumnLayout columnsValue;
        public global::DevExpress.XtraGrid.Views.Grid.OptionsColumnLayout Columns { get => columnsValue ?? (columnsValue = new global::DevExpress.XtraGrid.Views.Grid.OptionsColumnLayout()); set => columnsValue = value; }
    }
}
