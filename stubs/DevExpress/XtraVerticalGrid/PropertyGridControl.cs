// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid
{
    /// <summary>A vertical grid over one object: its rows show the object's fields.</summary>
    public class PropertyGridControl : DevExpress.XtraVerticalGrid.VGridControlBase
    {
        /// <summary>The focused row, or null.</summary>
        public object FocusedRow { get => FocusedBaseRow; set => FocusedBaseRow = value as global::DevExpress.XtraVerticalGrid.Rows.BaseRow; }
        private object selectedObject;
        /// <summary>The object whose fields the rows show.</summary>
        public object SelectedObject { get => selectedObject; set { selectedObject = value; RowsChanged(); } }
        internal override int RecordCount => 1;
        internal override object Record(int index) => index == 0 ? selectedObject : null;
    }
}
