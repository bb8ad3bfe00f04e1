// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data.Filtering
{
    /// <summary>Conditions joined by AND or OR.</summary>
    public class GroupOperator : global::DevExpress.Data.Filtering.CriteriaOperator
    {
        private readonly bool and;
        private readonly System.Collections.Generic.List<global::DevExpress.Data.Filtering.CriteriaOperator> operands;

        private GroupOperator(bool and, System.Collections.Generic.List<global::DevExpress.Data.Filtering.CriteriaOperator> operands) { this.and = and; this.operands = operands; }

        /// <summary>The conditions joined; null ones are left out, a single one stands alone, none gives null.</summary>
        internal static global::DevExpress.Data.Filtering.CriteriaOperator Combine(bool and, System.Collections.Generic.IEnumerable<global::DevExpress.Data.Filtering.CriteriaOperator> operands)
        {
            var list = new System.Collections.Generic.List<global::DevExpress.Data.Filtering.CriteriaOperator>();
            foreach (var operand in operands) if (!ReferenceEquals(operand, null)) list.Add(operand);
            return list.Count == 0 ? null : list.Count == 1 ? list[0] : new GroupOperator(and, list);
        }

        internal override object Evaluate(System.Func<string, object> field)
        {
            foreach (var operand in operands)
                if (Equals(operand.Evaluate(field), true) != and) return !and;
            return and;
        }

        public override string ToString() => "(" + string.Join(and ? " And " : " Or ", operands) + ")";
    }
}
