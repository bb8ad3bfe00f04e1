using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("NumberReportParameterKind")]
    public class NumberReportParameterKind
    {
        public static readonly NumberReportParameterKind INTEGER = new NumberReportParameterKind("INTEGER");
        public static readonly NumberReportParameterKind AMOUNT = new NumberReportParameterKind("AMOUNT");
        public static readonly NumberReportParameterKind MONEY = new NumberReportParameterKind("MONEY");

        public static readonly NumberReportParameterKind[] VALUES = { INTEGER, AMOUNT, MONEY };

        private readonly string name;

        private NumberReportParameterKind(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
