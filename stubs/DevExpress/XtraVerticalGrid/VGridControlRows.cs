// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraVerticalGrid
{
    public class VGridControlRows : System.Collections.Generic.List<object>
    {
    }
}
