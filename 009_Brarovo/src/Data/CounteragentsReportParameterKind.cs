using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The kind of counteragents a front report parameter lets the user choose from.
    /// </summary>
    [DataClass("CounteragentsReportParameterKind")]
    public class CounteragentsReportParameterKind
    {
        public static readonly CounteragentsReportParameterKind EMPLOYEE = new CounteragentsReportParameterKind("EMPLOYEE");
        public static readonly CounteragentsReportParameterKind SUPPLIER = new CounteragentsReportParameterKind("SUPPLIER");
        public static readonly CounteragentsReportParameterKind CLIENT = new CounteragentsReportParameterKind("CLIENT");

        public static readonly CounteragentsReportParameterKind[] VALUES = { EMPLOYEE, SUPPLIER, CLIENT };

        private readonly string name;

        private CounteragentsReportParameterKind(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
