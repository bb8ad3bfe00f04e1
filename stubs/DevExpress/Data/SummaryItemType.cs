// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data
{
    public enum SummaryItemType
    {
        Min,
        Max,
        Custom,
        Average,
        None,
        Sum,
        Count,
    }
}
