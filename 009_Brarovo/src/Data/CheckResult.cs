using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CheckResult")]
    public class CheckResult
    {
        private ProblemSeverity severity;

        private string message;

        public CheckResult()
        {
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        public ProblemSeverity Severity
        {
            get { return severity; }
            set { severity = value; }
        }
    }
}
