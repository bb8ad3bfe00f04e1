// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class TileGroupViewInfo
    {
        public TileGroupViewInfo(TileGroup group)
        {
            Group = group;
        }

        public TileGroup Group { get; }
    }
}
