// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewAppearances
    {
        private global::DevExpress.Utils.AppearanceObject bandPanelValue;
        public global::DevExpress.Utils.AppearanceObject BandPanel { get => bandPanelValue ?? (bandPanelValue = new global::DevExpress.Utils.AppearanceObject()); set => bandPanelValue = value; }
        private global::DevExpress.Utils.AppearanceObject vertLineValue;
        public global::DevExpress.Utils.AppearanceObject VertLine { get => vertLineValue ?? (vertLineValue = new global::DevExpress.Utils.AppearanceObject()); set => vertLineValue = value; }
        private global::DevExpress.Utils.AppearanceObject selectedRowValue;
        public global::DevExpress.Utils.AppearanceObject SelectedRow { get => selectedRowValue ?? (selectedRowValue = new global::DevExpress.Utils.AppearanceObject()); set => selectedRowValue = value; }
        private global::DevExpress.Utils.AppearanceObject rowValue;
        public global::DevExpress.Utils.AppearanceObject Row { get => rowValue ?? (rowValue = new global::DevExpress.Utils.AppearanceObject()); set => rowValue = value; }
        private global::DevExpress.Utils.AppearanceObject previewValue;
        public global::DevExpress.Utils.AppearanceObject Preview { get => previewValue ?? (previewValue = new global::DevExpress.Utils.AppearanceObject()); set => previewValue = value; }
        private global::DevExpress.Utils.AppearanceObject horzLineValue;
        public global::DevExpress.Utils.AppearanceObject HorzLine { get => horzLineValue ?? (horzLineValue = new global::DevExpress.Utils.AppearanceObject()); set => horzLineValue = value; }
        private global::DevExpress.Utils.AppearanceObject hideSelectionRowValue;
        public global::DevExpress.Utils.AppearanceObject HideSelectionRow { get => hideSelectionRowValue ?? (hideSelectionRowValue = new global::DevExpress.Utils.AppearanceObject()); set => hideSelectionRowValue = value; }
        private global::DevExpress.Utils.AppearanceObject headerPanelValue;
        public global::DevExpress.Utils.AppearanceObject HeaderPanel { get => headerPanelValue ?? (headerPanelValue = new global::DevExpress.Utils.AppearanceObject()); set => headerPanelValue = value; }
        private global::DevExpress.Utils.AppearanceObject groupFooterValue;
        public global::DevExpress.Utils.AppearanceObject GroupFooter { get => groupFooterValue ?? (groupFooterValue = new global::DevExpress.Utils.AppearanceObject()); set => groupFooterValue = value; }
        private global::DevExpress.Utils.AppearanceObject groupButtonValue;
        public global::DevExpress.Utils.AppearanceObject GroupButton { get => groupButtonValue ?? (groupButtonValue = new global::DevExpress.Utils.AppearanceObject()); set => groupButtonValue = value; }
        private global::DevExpress.Utils.AppearanceObject footerPanelValue;
        public global::DevExpress.Utils.AppearanceObject FooterPanel { get => footerPanelValue ?? (footerPanelValue = new global::DevExpress.Utils.AppearanceObject()); set => footerPanelValue = value; }
        private global::DevExpress.Utils.AppearanceObject focusedRowValue;
        public global::DevExpress.Utils.AppearanceObject FocusedRow { get => focusedRowValue ?? (focusedRowValue = new global::DevExpress.Utils.AppearanceObject()); set => focusedRowValue = value; }
        private global::DevExpress.Utils.AppearanceObject focusedCellValue;
        public global::DevExpress.Utils.AppearanceObject FocusedCell { get => focusedCellValue ?? (focusedCellValue = new global::DevExpress.Utils.AppearanceObject()); set => focusedCellValue = value; }
        private global::DevExpress.Utils.AppearanceObject fixedLineValue;
        public global::DevExpress.Utils.AppearanceObject FixedLine { get => fixedLineValue ?? (fixedLineValue = new global::DevExpress.Utils.AppearanceObject()); set => fixedLineValue = value; }
        private global::DevExpress.Utils.AppearanceObject evenRowValue;
        public global::DevExpress.Utils.AppearanceObject EvenRow { get => evenRowValue ?? (evenRowValue = new global::DevExpress.Utils.AppearanceObject()); set => evenRowValue = value; }
        private global::DevExpress.Utils.AppearanceObject emptyValue;
        public global::DevExpress.Utils.AppearanceObject Empty { get => emptyValue ?? (emptyValue = new global::DevExpress.Utils.AppearanceObject()); set => emptyValue = value; }
        private global::DevExpress.Utils.AppearanceObject groupPanelValue;
        public global::DevExpress.Utils.AppearanceObject GroupPanel { get => groupPanelValue ?? (groupPanelValue = new global::DevExpress.Utils.AppearanceObject()); set => groupPanelValue = value; }
        private global::DevExpress.Utils.AppearanceObject oddRowValue;
        public global::DevExpress.Utils.AppearanceObject OddRow { get => oddRowValue ?? (oddRowValue = new global::DevExpress.Utils.AppearanceObject()); set => oddRowValue = value; }
        private global::DevExpress.Utils.AppearanceObject viewCaptionValue;
        public global::DevExpress.Utils.AppearanceObject ViewCaption { get => viewCaptionValue ?? (viewCaptionValue = new global::DevExpress.Utils.AppearanceObject()); set => viewCaptionValue = value; }
    }
}
