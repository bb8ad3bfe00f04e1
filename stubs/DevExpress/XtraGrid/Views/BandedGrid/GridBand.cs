// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBand
    {
        public object Tag { get; set; }
        public bool HasChildren { get; set; }
        public bool NotIn(global::DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPriceWithVat, global::DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPriceWithoutVat) { return default; }
        public int Index { get; set; }
        public bool Visible { get; set; } = true;
        public int ImageIndex { get; set; }
        public string Caption { get; set; }
        public void ChangeBandsVisibility(global::DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPriceWithoutVat) { }
        public global::DevExpress.XtraGrid.Views.BandedGrid.GridBand ParentBand { get; set; }
        public global::System.Drawing.StringAlignment ImageAlignment { get; set; }
        public global::DevExpress.XtraGrid.Views.BandedGrid.GridBandCollection Children { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.GridBandCollection();
        public string ToolTip { get; set; }
        public int VisibleIndex { get; set; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.GridBandOptionsBand optionsBandValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.GridBandOptionsBand OptionsBand { get => optionsBandValue ?? (optionsBandValue = new global::DevExpress.XtraGrid.Views.BandedGrid.GridBandOptionsBand()); set => optionsBandValue = value; }
        private global::DevExpress.XtraGrid.Views.BandedGrid.GridBandColumnCollection columnsValue;
        public global::DevExpress.XtraGrid.Views.BandedGrid.GridBandColumnCollection Columns { get => columnsValue ?? (columnsValue = new global::DevExpress.XtraGrid.Views.BandedGrid.GridBandColumnCollection { Band = this }); set => columnsValue = value; }
        private global::DevExpress.Utils.AppearanceObject appearanceHeaderValue;
        public global::DevExpress.Utils.AppearanceObject AppearanceHeader { get => appearanceHeaderValue ?? (appearanceHeaderValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceHeaderValue = value; }
        public global::DevExpress.XtraGrid.Columns.FixedStyle Fixed { get; set; }
    }
}
