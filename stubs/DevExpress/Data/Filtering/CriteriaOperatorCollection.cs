// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data.Filtering
{
    public class CriteriaOperatorCollection : System.Collections.Generic.List<global::DevExpress.Data.Filtering.CriteriaOperator>
    {
    }
}
