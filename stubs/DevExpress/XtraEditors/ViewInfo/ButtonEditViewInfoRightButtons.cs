// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.ViewInfo
{
    public class ButtonEditViewInfoRightButtons : System.Collections.Generic.List<global::DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs>
    {
    }
}
