// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit.Menu
{
    public class RichEditMenuItem : global::DevExpress.Utils.Menu.DXMenuItem
    {
        public object Id { get; set; }
    }
}
