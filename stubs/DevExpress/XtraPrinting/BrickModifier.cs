// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public enum BrickModifier
    {
        None,
        MarginalHeader,
        Detail
    }
}
