using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("Report")]
    public class Report
    {
        private Dictionary<Dictionary<string, object>, Dictionary<string, object>> summary = new Dictionary<Dictionary<string, object>, Dictionary<string, object>>();

        private List<Dictionary<string, object>> data = new List<Dictionary<string, object>>();

        public Report()
        {
        }

        public List<Dictionary<string, object>> Data
        {
            get { return data; }
            set { data = value; }
        }

        public Dictionary<Dictionary<string, object>, Dictionary<string, object>> Summary
        {
            get { return summary; }
            set { summary = value; }
        }
    }
}
