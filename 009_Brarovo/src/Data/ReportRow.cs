using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ReportRow")]
    public class ReportRow
    {
        private object type;

        public ReportRow()
        {
        }

        public object Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
