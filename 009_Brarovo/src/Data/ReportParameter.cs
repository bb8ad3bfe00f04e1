using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ReportParameter")]
    public class ReportParameter
    {
        private bool persistent;

        private string name;

        private string label;

        public ReportParameter()
        {
        }

        public string Label
        {
            get { return label; }
            set { label = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public bool Persistent
        {
            get { return persistent; }
            set { persistent = value; }
        }
    }
}
