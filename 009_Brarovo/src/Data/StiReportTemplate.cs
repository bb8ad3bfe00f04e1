using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("StiReportTemplate")]
    public class StiReportTemplate
    {
        private Guid id;

        private StiReportType type;

        private string template;

        public StiReportTemplate()
        {
        }

        public StiReportTemplate(Guid id, StiReportType type, string template)
        {
            this.id = id;
            this.type = type;
            this.template = template;
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public StiReportType Type
        {
            get { return type; }
            set { type = value; }
        }

        public string Template
        {
            get { return template; }
            set { template = value; }
        }

        private ChangeInfo createdInfo;

        private ChangeInfo modifiedInfo;

        public ChangeInfo CreatedInfo
        {
            get { return createdInfo; }
            set { createdInfo = value; }
        }

        public ChangeInfo ModifiedInfo
        {
            get { return modifiedInfo; }
            set { modifiedInfo = value; }
        }
    }
}
