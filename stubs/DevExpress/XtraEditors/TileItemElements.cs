// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class TileItemElements
    {
        public void Add(global::DevExpress.XtraEditors.TileItemElement tileItemElement) { }
    }
}
