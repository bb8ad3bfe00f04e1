using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProblemSeverity")]
    public class ProblemSeverity
    {
        private int priority;

        public static readonly ProblemSeverity ERROR = new ProblemSeverity("ERROR");
        public static readonly ProblemSeverity NORMAL = new ProblemSeverity("NORMAL");
        public static readonly ProblemSeverity WARNING = new ProblemSeverity("WARNING");
        public static readonly ProblemSeverity[] VALUES = { ERROR, NORMAL, WARNING };

        private readonly string name;

        private ProblemSeverity(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public int Priority
        {
            get { return priority; }
            set { priority = value; }
        }
    }
}
