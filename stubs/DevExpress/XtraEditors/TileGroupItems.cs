// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class TileGroupItems
    {
        public void Add(global::DevExpress.XtraEditors.TileItem item) { }
        public void Clear() { }
    }
}
