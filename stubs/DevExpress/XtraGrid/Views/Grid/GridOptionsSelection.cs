// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsSelection
    {
        public bool EnableAppearanceHideSelection { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; }
        public global::DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode MultiSelectMode { get; set; }
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }
}
