// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data.Filtering
{
    public class CriteriaOperatorCollection
    {
        public void Add(global::DevExpress.Data.Filtering.CriteriaOperator criteriaOperator) { }
        public void AddRange(global::System.Collections.Generic.IEnumerable<global::DevExpress.Data.Filtering.CriteriaOperator> criteriaOperator) { }
    }
}
