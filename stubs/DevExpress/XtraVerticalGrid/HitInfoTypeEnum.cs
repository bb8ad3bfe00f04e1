// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid
{
    public enum HitInfoTypeEnum
    {
        None,
        HeaderCell,
        ValueCell
    }
}
