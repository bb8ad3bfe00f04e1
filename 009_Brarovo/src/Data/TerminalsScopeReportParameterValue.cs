using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The terminals a front report covers by default.
    /// </summary>
    [DataClass("TerminalsScopeReportParameterValue")]
    public class TerminalsScopeReportParameterValue
    {
        public static readonly TerminalsScopeReportParameterValue ALL_TERMINALS = new TerminalsScopeReportParameterValue("ALL_TERMINALS");
        public static readonly TerminalsScopeReportParameterValue CURRENT_TERMINAL = new TerminalsScopeReportParameterValue("CURRENT_TERMINAL");

        public static readonly TerminalsScopeReportParameterValue[] VALUES = { ALL_TERMINALS, CURRENT_TERMINAL };

        private readonly string name;

        private TerminalsScopeReportParameterValue(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
