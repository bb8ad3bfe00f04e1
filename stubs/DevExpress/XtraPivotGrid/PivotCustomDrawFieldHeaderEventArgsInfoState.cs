// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomDrawFieldHeaderEventArgsInfoState
    {
        public bool HasFlag(global::DevExpress.Utils.Drawing.ObjectState hot) { return default; }
    }
}
