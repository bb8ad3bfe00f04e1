// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public interface IPivotGridViewInfoDataOwner
    {
        global::DevExpress.XtraPivotGrid.IPivotGridViewInfoDataOwnerDataViewInfo DataViewInfo { get; set; }
    }
}
