// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class TileGroup
    {
        public string Name { get; set; }
        public bool Visible { get; set; }
        public global::DevExpress.XtraEditors.TileGroupItems Items { get; set; } = new global::DevExpress.XtraEditors.TileGroupItems();
        public string Text { get; set; }
    }
}
