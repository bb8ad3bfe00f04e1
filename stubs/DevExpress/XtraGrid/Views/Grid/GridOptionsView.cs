// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public bool ShowViewCaption { get; set; }
        public bool ShowPreviewLines { get; set; }
        public global::DevExpress.Utils.DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public global::DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode GroupFooterShowMode { get; set; }
        public global::DevExpress.Utils.DefaultBoolean ShowVerticalLines { get; set; }
        public global::DevExpress.Utils.DefaultBoolean ShowHorizontalLines { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool ShowDetailButtons { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowIndicator { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowHorzLines { get; set; }
        public global::DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
        public global::DevExpress.XtraGrid.Views.Grid.NewItemRowPosition NewItemRowPosition { get; set; }
        public global::DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public global::DevExpress.Utils.DefaultBoolean ShowPreviewRowLines { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ShowPreview { get; set; }
    }
}
