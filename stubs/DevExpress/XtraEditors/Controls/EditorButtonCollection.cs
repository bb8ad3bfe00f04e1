// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonCollection : System.Collections.Generic.List<DevExpress.XtraEditors.Controls.EditorButton>
    {
    }
}
