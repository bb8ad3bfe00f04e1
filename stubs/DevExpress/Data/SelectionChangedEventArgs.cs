// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data
{
    public class SelectionChangedEventArgs : System.EventArgs
    {
        public int ControllerRow { get; set; }
        public object Action { get; set; }
    }
}
