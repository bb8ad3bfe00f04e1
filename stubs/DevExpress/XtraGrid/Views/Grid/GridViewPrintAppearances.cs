// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewPrintAppearances
    {
        private global::DevExpress.Utils.AppearanceObject previewValue;
        public global::DevExpress.Utils.AppearanceObject Preview { get => previewValue ?? (previewValue = new global::DevExpress.Utils.AppearanceObject()); set => previewValue = value; }
        private global::DevExpress.Utils.AppearanceObject oddRowValue;
        public global::DevExpress.Utils.AppearanceObject OddRow { get => oddRowValue ?? (oddRowValue = new global::DevExpress.Utils.AppearanceObject()); set => oddRowValue = value; }
        private global::DevExpress.Utils.AppearanceObject linesValue;
        public global::DevExpress.Utils.AppearanceObject Lines { get => linesValue ?? (linesValue = new global::DevExpress.Utils.AppearanceObject()); set => linesValue = value; }
        private global::DevExpress.Utils.AppearanceObject headerPanelValue;
        public global::DevExpress.Utils.AppearanceObject HeaderPanel { get => headerPanelValue ?? (headerPanelValue = new global::DevExpress.Utils.AppearanceObject()); set => headerPanelValue = value; }
        private global::DevExpress.Utils.AppearanceObject groupFooterValue;
        public global::DevExpress.Utils.AppearanceObject GroupFooter { get => groupFooterValue ?? (groupFooterValue = new global::DevExpress.Utils.AppearanceObject()); set => groupFooterValue = value; }
        private global::DevExpress.Utils.AppearanceObject footerPanelValue;
        public global::DevExpress.Utils.AppearanceObject FooterPanel { get => footerPanelValue ?? (footerPanelValue = new global::DevExpress.Utils.AppearanceObject()); set => footerPanelValue = value; }
        private global::DevExpress.Utils.AppearanceObject evenRowValue;
        public global::DevExpress.Utils.AppearanceObject EvenRow { get => evenRowValue ?? (evenRowValue = new global::DevExpress.Utils.AppearanceObject()); set => evenRowValue = value; }
    }
}
