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
        /// <summary>Contains: whether the first operand's text holds the second's (case ignored); a custom function the stand-in does not run gives no value.</summary>
        internal override object Evaluate(System.Func<string, object> field)
        {
            if (Operands == null || Operands.Length != 2) return null;
            var text = System.Convert.ToString(Operands[0].Evaluate(field));
            var part = System.Convert.ToString(Operands[1].Evaluate(field));
            return text != null && part != null && text.IndexOf(part, System.StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
    }
}
