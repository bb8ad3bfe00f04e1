// Stand-in for the Stimulsoft report library (not served by NuGet): a named variable of the report dictionary.
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report
{
    public class StiVariable : StiExpression
    {
        public StiVariable(string name, string value = null) : base(value)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
