// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : System.ComponentModel.Component
    {
        public void SaveLayoutToStream(global::System.IO.MemoryStream ms) { }
        public void RestoreLayoutFromStream(global::System.IO.MemoryStream ms) { }
        public void HideEditor() { }
        /// <summary>Raised when the grid gets another data source.</summary>
        public event global::System.EventHandler DataSourceChanged;
        internal void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, global::System.EventArgs.Empty); }
        public int RowCount { get; set; }
        public object CalcHitInfo(global::System.Drawing.Point location) { return default; }
        public void RefreshData() { }
        public void CloseEditor() { }

        /// <summary>Raised when the view gets the focus.</summary>
        public event System.EventHandler GotFocus;

        /// <summary>Raised when the view loses the focus.</summary>
        public event System.EventHandler LostFocus;

        internal void RaiseGotFocus() => GotFocus?.Invoke(this, System.EventArgs.Empty);

        internal void RaiseLostFocus() => LostFocus?.Invoke(this, System.EventArgs.Empty);
    }
}
