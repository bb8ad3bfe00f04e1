// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data.Filtering
{
    /// <summary>A filter condition; it can be evaluated for a row whose fields it reads by name.</summary>
    public class CriteriaOperator
    {
        /// <summary>Both conditions; a null one is left out.</summary>
        public static global::DevExpress.Data.Filtering.CriteriaOperator And(global::DevExpress.Data.Filtering.CriteriaOperator criteriaOperator, global::DevExpress.Data.Filtering.CriteriaOperator defaultCriteria) { return global::DevExpress.Data.Filtering.GroupOperator.Combine(true, new[] { criteriaOperator, defaultCriteria }); }
        public static global::DevExpress.Data.Filtering.CriteriaOperator Or(global::DevExpress.Data.Filtering.CriteriaOperatorCollection criteria) { return global::DevExpress.Data.Filtering.GroupOperator.Combine(false, criteria); }
        /// <summary>Reads a condition written as text ([Field] = 'text', LIKE, &lt;&gt;, AND, OR, NOT, parentheses); null when the text is not one the stand-in reads.</summary>
        public static global::DevExpress.Data.Filtering.CriteriaOperator Parse(string @string) { return global::DevExpress.Data.Filtering.CriteriaParser.TryParse(@string); }
        public static global::DevExpress.Data.Filtering.CriteriaOperator And(System.Collections.Generic.IEnumerable<global::DevExpress.Data.Filtering.CriteriaOperator> operands) { return global::DevExpress.Data.Filtering.GroupOperator.Combine(true, operands); }
        /// <summary>A constant operand holding the value.</summary>
        public static explicit operator global::DevExpress.Data.Filtering.CriteriaOperator(string value) { return new global::DevExpress.Data.Filtering.OperandValue(value); }
        public static bool UnregisterCustomFunction(object instance) { return default; }
        public static void RegisterCustomFunction(object instance) { }
        /// <summary>The value of the condition (or operand) for a row whose fields are read by name.</summary>
        internal virtual object Evaluate(System.Func<string, object> field) { return null; }
        /// <summary>Whether a row meets the condition; a null condition takes every row.</summary>
        internal static bool Fits(global::DevExpress.Data.Filtering.CriteriaOperator criteria, System.Func<string, object> field) { return ReferenceEquals(criteria, null) || Equals(criteria.Evaluate(field), true); }
    }
}
