// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit.Menu
{
    public class RichEditMenuItem
    {
        public object Id { get; set; }
    }
}
