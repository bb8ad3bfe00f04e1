// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public class CreateAreaEventArgs : System.EventArgs
    {
        private global::DevExpress.XtraPrinting.CreateAreaEventArgsGraph graphValue;
        public global::DevExpress.XtraPrinting.CreateAreaEventArgsGraph Graph { get => graphValue ?? (graphValue = new global::DevExpress.XtraPrinting.CreateAreaEventArgsGraph()); set => graphValue = value; }
    }
}
