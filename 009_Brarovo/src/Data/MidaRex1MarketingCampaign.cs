using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("MidaRex1MarketingCampaign")]
    public class MidaRex1MarketingCampaign
    {
        private string name;

        private bool isCertificate;

        private bool isApplicable;

        private Guid id;

        private string displayName;

        public MidaRex1MarketingCampaign()
        {
        }

        public MidaRex1MarketingCampaign(Guid id, string name, string programName, bool isApplicable, bool isCertificate)
        {
            this.id = id;
            this.name = name;
            this.programName = programName;
            this.isApplicable = isApplicable;
            this.isCertificate = isCertificate;
            displayName = string.IsNullOrEmpty(programName) ? name : name + " (" + programName + ")";
        }

        private string programName;

        public string ProgramName
        {
            get { return programName; }
            set { programName = value; }
        }

        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public bool IsApplicable
        {
            get { return isApplicable; }
            set { isApplicable = value; }
        }

        public bool IsCertificate
        {
            get { return isCertificate; }
            set { isCertificate = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
