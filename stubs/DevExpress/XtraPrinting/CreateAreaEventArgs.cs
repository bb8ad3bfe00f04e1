// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public class CreateAreaEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraPrinting.CreateAreaEventArgsGraph Graph { get; set; } = new global::DevExpress.XtraPrinting.CreateAreaEventArgsGraph();
    }
}
