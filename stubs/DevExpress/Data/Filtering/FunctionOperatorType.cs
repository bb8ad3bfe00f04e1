// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data.Filtering
{
    public enum FunctionOperatorType
    {
        Contains
    }
}
