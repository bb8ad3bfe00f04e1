// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>The grid menu about to be shown; the same data as a popup menu showing.</summary>
    public class GridMenuEventArgs : global::DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs
    {
        public GridMenuEventArgs()
            : base(null, global::System.Drawing.Point.Empty)
        {
        }
    }
}
