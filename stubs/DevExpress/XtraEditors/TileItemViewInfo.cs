// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class TileItemViewInfo
    {
        public TileItemViewInfo(TileItem item)
        {
            Item = item;
        }

        public TileItem Item { get; }
    }
}
