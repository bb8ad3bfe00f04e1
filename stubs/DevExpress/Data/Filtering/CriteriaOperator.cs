// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data.Filtering
{
    public class CriteriaOperator
    {
        public static global::DevExpress.Data.Filtering.CriteriaOperator And(global::DevExpress.Data.Filtering.CriteriaOperator criteriaOperator, global::DevExpress.Data.Filtering.CriteriaOperator defaultCriteria) { return default; }
        public static global::DevExpress.Data.Filtering.CriteriaOperator Or(global::DevExpress.Data.Filtering.CriteriaOperatorCollection criteria) { return default; }
        public static global::DevExpress.Data.Filtering.CriteriaOperator Parse(string @string) { return default; }
        public static global::DevExpress.Data.Filtering.CriteriaOperator And(System.Collections.Generic.IEnumerable<global::DevExpress.Data.Filtering.CriteriaOperator> operands) { return default; }
        /// <summary>A constant operand holding the value.</summary>
        public static explicit operator global::DevExpress.Data.Filtering.CriteriaOperator(string value) { return new global::DevExpress.Data.Filtering.OperandValue(value); }
        public static bool UnregisterCustomFunction(object instance) { return default; }
        public static void RegisterCustomFunction(object instance) { }
    }
}
