// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A row of a lookup editor's list.</summary>
    public class LookUpRowInfo
    {
        private readonly object row;

        public LookUpRowInfo(object row) { this.row = row; }

        public object GetRow() { return row; }
    }
}
