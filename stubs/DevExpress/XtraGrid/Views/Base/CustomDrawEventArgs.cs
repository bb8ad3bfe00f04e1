// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomDrawEventArgs : System.EventArgs
    {
        public object Bounds { get; set; }
        public object Appearance { get; set; }
        public object Graphics { get; set; }
    }
}
