// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Drawing
{
    public class ButtonEditPainter : global::DevExpress.XtraEditors.Drawing.TextEditPainter
    {
    }
}
