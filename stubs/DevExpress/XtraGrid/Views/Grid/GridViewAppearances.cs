// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewAppearances
    {
        private global::DevExpress.Utils.AppearanceObject vertLineValue;
        public global::DevExpress.Utils.AppearanceObject VertLine { get => vertLineValue ?? (vertLineValue = new global::DevExpress.Utils.AppearanceObject()); set => vertLineValue = value; }
        private global::DevExpress.Utils.AppearanceObject selectedRowValue;
        public global::DevExpress.Utils.AppearanceObject SelectedRow { get => selectedRowValue ?? (selectedRowValue = new global::DevExpress.Utils.AppearanceObject()); set => selectedRowValue = value; }
        public object Row { get; set; }
        public object Preview { get; set; }
        private global::DevExpress.Utils.AppearanceObject horzLineValue;
        public global::DevExpress.Utils.AppearanceObject HorzLine { get => horzLineValue ?? (horzLineValue = new global::DevExpress.Utils.AppearanceObject()); set => horzLineValue = value; }
        private global::DevExpress.Utils.AppearanceObject hideSelectionRowValue;
        public global::DevExpress.Utils.AppearanceObject HideSelectionRow { get => hideSelectionRowValue ?? (hideSelectionRowValue = new global::DevExpress.Utils.AppearanceObject()); set => hideSelectionRowValue = value; }
        private global::DevExpress.Utils.AppearanceObject headerPanelValue;
        public global::DevExpress.Utils.AppearanceObject HeaderPanel { get => headerPanelValue ?? (headerPanelValue = new global::DevExpress.Utils.AppearanceObject()); set => headerPanelValue = value; }
        public object GroupFooter { get; set; }
        public object GroupButton { get; set; }
        public object FooterPanel { get; set; }
        private global::DevExpress.Utils.AppearanceObject focusedRowValue;
        public global::DevExpress.Utils.AppearanceObject FocusedRow { get => focusedRowValue ?? (focusedRowValue = new global::DevExpress.Utils.AppearanceObject()); set => focusedRowValue = value; }
        private global::DevExpress.Utils.AppearanceObject focusedCellValue;
        public global::DevExpress.Utils.AppearanceObject FocusedCell { get => focusedCellValue ?? (focusedCellValue = new global::DevExpress.Utils.AppearanceObject()); set => focusedCellValue = value; }
        public object FixedLine { get; set; }
        private global::DevExpress.Utils.AppearanceObject evenRowValue;
        public global::DevExpress.Utils.AppearanceObject EvenRow { get => evenRowValue ?? (evenRowValue = new global::DevExpress.Utils.AppearanceObject()); set => evenRowValue = value; }
        private global::DevExpress.Utils.AppearanceObject emptyValue;
        public global::DevExpress.Utils.AppearanceObject Empty { get => emptyValue ?? (emptyValue = new global::DevExpress.Utils.AppearanceObject()); set => emptyValue = value; }
        private global::DevExpress.Utils.AppearanceObject groupPanelValue;
        public global::DevExpress.Utils.AppearanceObject GroupPanel { get => groupPanelValue ?? (groupPanelValue = new global::DevExpress.Utils.AppearanceObject()); set => groupPanelValue = value; }
        private global::DevExpress.Utils.AppearanceObject oddRowValue;
        public global::DevExpress.Utils.AppearanceObject OddRow { get => oddRowValue ?? (oddRowValue = new global::DevExpress.Utils.AppearanceObject()); set => oddRowValue = value; }
    }
}
