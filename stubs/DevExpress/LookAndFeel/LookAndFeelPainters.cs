// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.LookAndFeel
{
    public class LookAndFeelPainters
    {
        public global::DevExpress.Utils.Drawing.ObjectPainter Button { get; } = new global::DevExpress.Utils.Drawing.ObjectPainter();
    }
}
