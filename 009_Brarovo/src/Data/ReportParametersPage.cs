using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A page of the parameters a front report asks for before it is built: its name, the prompt
    /// shown on it and its parameters in order.
    /// </summary>
    [DataClass("ReportParametersPage")]
    public class ReportParametersPage
    {
        private string name;

        private string prompt;

        private List<ReportParameter> parameters = new List<ReportParameter>();

        public ReportParametersPage()
        {
        }

        public ReportParametersPage(string name, string prompt)
        {
            this.name = name;
            this.prompt = prompt;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Prompt
        {
            get { return prompt; }
            set { prompt = value; }
        }

        public List<ReportParameter> Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        /// <summary>The parameters, or an empty list when there are none.</summary>
        public List<ReportParameter> GetParametersNullSafe()
        {
            return parameters ?? new List<ReportParameter>();
        }

        public override string ToString()
        {
            return name;
        }
    }
}
