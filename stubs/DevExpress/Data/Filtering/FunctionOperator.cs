// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data.Filtering
{
    public class FunctionOperator
    {
        public FunctionOperator() { }
        public FunctionOperator(string @string, global::DevExpress.Data.Filtering.OperandProperty operandProperty) { }
    }
}
