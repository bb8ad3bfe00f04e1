// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data.Filtering
{
    public class OperandProperty : global::DevExpress.Data.Filtering.CriteriaOperator
    {
        public OperandProperty() { }
        public OperandProperty(string @string) { }
    }
}
