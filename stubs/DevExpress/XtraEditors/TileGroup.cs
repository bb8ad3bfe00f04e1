// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class TileGroup
    {
        public string Name { get; set; }
        public bool Visible { get; set; }
        private global::DevExpress.XtraEditors.TileGroupItems itemsValue;
        public global::DevExpress.XtraEditors.TileGroupItems Items { get => itemsValue ?? (itemsValue = new global::DevExpress.XtraEditors.TileGroupItems()); set => itemsValue = value; }
        public string Text { get; set; }
    }
}
