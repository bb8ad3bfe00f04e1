// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.ViewInfo
{
    public class BlobBaseEditViewInfo
    {
        public global::System.Drawing.Rectangle ContentRect { get; set; }
    }
}
