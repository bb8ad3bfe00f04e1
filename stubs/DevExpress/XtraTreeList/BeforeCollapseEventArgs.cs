// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class BeforeCollapseEventArgs : System.EventArgs
    {
        public global::System.Guid Node { get; set; }
        public bool CanCollapse { get; set; }
    }
}
