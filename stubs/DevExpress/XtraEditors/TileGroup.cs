// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class TileGroup
    {
        private bool visible = true;

        public TileGroup()
        {
            Items = new TileGroupItems(this);
        }

        public TileControl Control { get; internal set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public TileGroupItems Items { get; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Control?.OnContentChanged();
            }
        }
    }
}
