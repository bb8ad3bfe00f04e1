// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class ColumnHeaderCustomDrawEventArgsCache
    {
        public global::System.Drawing.Font GetFont(global::System.Drawing.Font font, global::System.Drawing.FontStyle fontStyle) { return default; }
    }
}
