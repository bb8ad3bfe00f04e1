// Stand-in for the Stimulsoft report library (not served by NuGet): an expression; a variable of the report dictionary is one.
namespace Stimulsoft.Report.Components
{
    public class StiExpression
    {
        public StiExpression()
        {
        }

        public StiExpression(string value)
        {
            Value = value;
        }

        public virtual string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }
}
