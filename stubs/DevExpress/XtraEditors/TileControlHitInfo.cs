// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class TileControlHitInfo
    {
        public TileItemViewInfo ItemInfo { get; set; }
        public TileGroupViewInfo GroupInfo { get; set; }
        public bool InItem => ItemInfo != null;
        public bool InGroup => GroupInfo != null;
    }
}
