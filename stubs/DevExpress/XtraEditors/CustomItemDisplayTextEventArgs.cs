// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class CustomItemDisplayTextEventArgs : System.EventArgs
    {
        public object Value { get; set; }
        public string DisplayText { get; set; }
    }
}
