// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class AdvBandedGridView : DevExpress.XtraGrid.Views.BandedGrid.BandedGridView, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public event global::DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event global::DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler ShowGridMenu;
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsSelection OptionsSelection { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsSelection();
        public event global::System.Windows.Forms.MouseEventHandler MouseDown;
        public event global::System.EventHandler HiddenEditor;
        public event global::System.ComponentModel.CancelEventHandler ShowingEditor;
        public event global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler CustomDrawCell;
        public int RowHeight { get; set; }
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsView OptionsView { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsView();
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsNavigation OptionsNavigation { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsNavigation();
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsMenu OptionsMenu { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsMenu();
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsLayout OptionsLayout { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsLayout();
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsFilter OptionsFilter { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsFilter();
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsDetail OptionsDetail { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsDetail();
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsBehavior OptionsBehavior { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsBehavior();
        public string Name { get; set; }
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewGroupSummary GroupSummary { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewGroupSummary();
        public object GridControl { get; set; }
        public global::System.Drawing.Rectangle CustomizationFormBounds { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public global::DevExpress.XtraGrid.Views.BandedGrid.GridBandCollection Bands { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.GridBandCollection();
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public void EndUpdate() { }
        public void ClearGrouping() { }
        public void BeginUpdate() { }
        public void ExpandGroupRow(int parent_handle) { }
        public int GetParentRowHandle(int focused) { return default; }
        public int GroupCount { get; set; }
        public event DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler CellValueChanged;
        public object GetSelectedRows() { return default; }
        public event System.Windows.Forms.KeyEventHandler KeyDown;
        public event DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler RowCellStyle;
        public event DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler CustomColumnSort;
        public global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsCustomization OptionsCustomization { get; set; } = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridViewOptionsCustomization();
        public void ExpandAllGroups() { }
        public void HideEditor() { }
        public object GetRow(int rowHandle) { return default; }
        public void RefreshData() { }
        public object DataSource { get; set; }
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(global::System.Drawing.Point location) { return default; }
        public global::DevExpress.XtraGrid.Columns.GridColumn FocusedColumn { get; set; }
        public int FocusedRowHandle { get; set; }
        public void PostEditor() { }
        public global::DevExpress.XtraEditors.BaseEdit ActiveEditor { get; set; } = new global::DevExpress.XtraEditors.BaseEdit();
        public void BestFitColumns() { }
        public System.Collections.Generic.List<global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn> Columns { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection SortInfo { get; set; } = new global::DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection();
    }
}
