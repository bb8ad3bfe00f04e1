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

        public MidaRex1MarketingCampaign(object arg0, object arg1, object arg2, object arg3, object arg4)
        {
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
