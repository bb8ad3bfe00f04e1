// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.ViewInfo
{
    public class CheckEditViewInfoCheckInfo
    {
        public global::DevExpress.Utils.Drawing.ObjectState State { get; set; }
    }
}
