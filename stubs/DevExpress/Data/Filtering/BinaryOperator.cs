// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data.Filtering
{
    /// <summary>A comparison of two operands: =, &lt;&gt;, &lt;, &gt;, &lt;=, &gt;= or LIKE (% any text, _ one character, [x] x itself; case ignored).</summary>
    public class BinaryOperator : global::DevExpress.Data.Filtering.CriteriaOperator
    {
        private readonly global::DevExpress.Data.Filtering.CriteriaOperator left, right;
        private readonly string operation;

        internal BinaryOperator(global::DevExpress.Data.Filtering.CriteriaOperator left, string operation, global::DevExpress.Data.Filtering.CriteriaOperator right) { this.left = left; this.operation = operation; this.right = right; }

        internal override object Evaluate(System.Func<string, object> field)
        {
            var a = left.Evaluate(field);
            var b = right.Evaluate(field);
            if (operation == "LIKE")
                return a != null && b != null && System.Text.RegularExpressions.Regex.IsMatch(System.Convert.ToString(a), LikePattern(System.Convert.ToString(b)), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
            var order = Compare(a, b);
            switch (operation)
            {
                case "=": return order == 0;
                case "<>": return order != 0;
                case "<": return order < 0;
                case ">": return order > 0;
                case "<=": return order <= 0;
                default: return order >= 0;
            }
        }

        private static int Compare(object a, object b)
        {
            if (a == null || b == null) return a == null && b == null ? 0 : a == null ? -1 : 1;
            if (a is string || b is string) return string.CompareOrdinal(System.Convert.ToString(a), System.Convert.ToString(b));
            if (a is bool || b is bool) return System.Convert.ToBoolean(a).CompareTo(System.Convert.ToBoolean(b));
            if (a is System.IConvertible && b is System.IConvertible && !(a is System.DateTime) && !(b is System.DateTime))
                return System.Convert.ToDecimal(a).CompareTo(System.Convert.ToDecimal(b));
            return a is System.IComparable comparable ? comparable.CompareTo(b) : (Equals(a, b) ? 0 : 1);
        }

        private static string LikePattern(string like)
        {
            var pattern = new System.Text.StringBuilder("^");
            for (var i = 0; i < like.Length; i++)
            {
                var c = like[i];
                var close = c == '[' ? like.IndexOf(']', i + 2) : -1;
                if (c == '%') pattern.Append(".*");
                else if (c == '_') pattern.Append('.');
                else if (close > 0) { pattern.Append(System.Text.RegularExpressions.Regex.Escape(like.Substring(i + 1, close - i - 1))); i = close; }
                else pattern.Append(System.Text.RegularExpressions.Regex.Escape(c.ToString()));
            }
            return pattern.Append('$').ToString();
        }

        public override string ToString() => left + " " + operation + " " + right;
    }
}
