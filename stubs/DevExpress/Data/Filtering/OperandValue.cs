// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data.Filtering
{
    /// <summary>A constant in a criteria expression.</summary>
    public class OperandValue : global::DevExpress.Data.Filtering.CriteriaOperator
    {
        public OperandValue(object value) { Value = value; }

        public object Value { get; }
        internal override object Evaluate(System.Func<string, object> field) { return Value; }
        public override string ToString() => Value is string text ? "'" + text.Replace("'", "''") + "'" : Value == null ? "null" : System.Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
    }
}
