// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data.Filtering
{
    /// <summary>A field of the row.</summary>
    public class OperandProperty : global::DevExpress.Data.Filtering.CriteriaOperator
    {
        public OperandProperty() { }
        public OperandProperty(string @string) { PropertyName = @string; }
        public string PropertyName { get; }
        internal override object Evaluate(System.Func<string, object> field) { return field(PropertyName); }
        public override string ToString() => "[" + PropertyName + "]";
    }
}
