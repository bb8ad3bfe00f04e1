// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldCollection : System.Collections.Generic.List<DevExpress.XtraPivotGrid.PivotGridField>
    {
    }
}
