// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        private global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfoHitPoint hitPointValue;
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfoHitPoint HitPoint { get => hitPointValue ?? (hitPointValue = new global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfoHitPoint()); set => hitPointValue = value; }
        public bool InColumnPanel { get; set; }
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridRowInfo RowInfo { get; set; }
        public bool InRow { get; set; }
        public int RowHandle { get; set; }
        public bool InRowCell { get; set; }
        public global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest HitTest { get; set; }
        public bool InColumn { get; set; }
        public global::DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public bool IsValid { get; set; }
        public bool InDataRow { get; set; }
    }
}
