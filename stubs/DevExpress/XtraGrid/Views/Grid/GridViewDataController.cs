// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewDataController
    {
        private global::DevExpress.XtraGrid.Views.Grid.GridViewDataControllerHelper helperValue;
        public global::DevExpress.XtraGrid.Views.Grid.GridViewDataControllerHelper Helper { get => helperValue ?? (helperValue = new global::DevExpress.XtraGrid.Views.Grid.GridViewDataControllerHelper()); set => helperValue = value; }
        public int ListSourceRowCount { get; set; }
        /// <summary>The view whose rows the controller searches.</summary>
        internal global::DevExpress.XtraGrid.Views.Base.ColumnView View { get; set; }
        /// <summary>The handle of the first row (after startRowHandle) whose record equals the value; the invalid handle when none does.</summary>
        public int FindRowByRowValue(object value, int startRowHandle)
        {
            if (View != null)
                for (var rowHandle = System.Math.Max(0, startRowHandle + 1); rowHandle < View.RowCount; rowHandle++)
                    if (Equals(View.GetRow(rowHandle), value)) return rowHandle;
            return global::DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        }
    }
}
