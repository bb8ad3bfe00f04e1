// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class BeforeFocusNodeEventArgs : System.EventArgs
    {
        public bool CanFocus { get; set; }
    }
}
