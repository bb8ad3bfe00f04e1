// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : System.ComponentModel.Component
    {
        public void SaveLayoutToStream(global::System.IO.MemoryStream ms) { }
        public void RestoreLayoutFromStream(global::System.IO.MemoryStream ms) { }
        /// <summary>Closes the open cell editor without posting its value (a grid view has one).</summary>
        public virtual void HideEditor() { }
        /// <summary>Raised when the grid gets another data source.</summary>
        public event global::System.EventHandler DataSourceChanged;
        internal void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, global::System.EventArgs.Empty); }
        public int RowCount { get; set; }
        /// <summary>What lies under a point of the grid (a grid view tells).</summary>
        public object CalcHitInfo(global::System.Drawing.Point location) { return HitInfo(location); }
        internal virtual object HitInfo(global::System.Drawing.Point location) => null;
        public void RefreshData() { }
        /// <summary>Posts the open cell editor's value and closes it (a grid view has one).</summary>
        public virtual void CloseEditor() { }

        /// <summary>Raised when the view gets the focus.</summary>
        public event System.EventHandler GotFocus;

        /// <summary>Raised when the view loses the focus.</summary>
        public event System.EventHandler LostFocus;

        internal void RaiseGotFocus() => GotFocus?.Invoke(this, System.EventArgs.Empty);

        internal void RaiseLostFocus() => LostFocus?.Invoke(this, System.EventArgs.Empty);
    }
}
