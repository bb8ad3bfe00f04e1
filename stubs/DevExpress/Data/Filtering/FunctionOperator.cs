// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data.Filtering
{
    public class FunctionOperator : global::DevExpress.Data.Filtering.CriteriaOperator
    {
        public FunctionOperator(global::DevExpress.Data.Filtering.FunctionOperatorType operatorType, params global::DevExpress.Data.Filtering.CriteriaOperator[] operands) { OperatorType = operatorType; Operands = operands; }
        public global::DevExpress.Data.Filtering.FunctionOperatorType OperatorType { get; }
        public global::DevExpress.Data.Filtering.CriteriaOperator[] Operands { get; }
        public FunctionOperator() { }
        public FunctionOperator(string @string, global::DevExpress.Data.Filtering.OperandProperty operandProperty) { }
    }
}
