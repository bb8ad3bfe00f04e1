using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// One value of a front report's list parameter: the name the template gets, the label the
    /// user sees, and whether it is the value chosen at first.
    /// </summary>
    [DataClass("CustomEnumReportParameterValue")]
    public class CustomEnumReportParameterValue
    {
        private string name;

        private string label;

        private bool isDefault;

        public CustomEnumReportParameterValue()
        {
        }

        public CustomEnumReportParameterValue(string name, string label)
        {
            this.name = name;
            this.label = label;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Label
        {
            get { return label; }
            set { label = value; }
        }

        public bool IsDefault
        {
            get { return isDefault; }
            set { isDefault = value; }
        }
    }
}
