// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data.Filtering
{
    /// <summary>A constant in a criteria expression.</summary>
    public class OperandValue : global::DevExpress.Data.Filtering.CriteriaOperator
    {
        public OperandValue(object value) { Value = value; }

        public object Value { get; }
    }
}
