// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid
{
    public class VGridHitInfo
    {
        public global::DevExpress.XtraVerticalGrid.HitInfoTypeEnum HitInfoType { get; set; }
        public global::DevExpress.XtraVerticalGrid.Rows.BaseRow Row { get; set; }
    }
}
