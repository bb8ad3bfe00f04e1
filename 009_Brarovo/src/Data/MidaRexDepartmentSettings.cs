using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// MidaRex settings of one department: login, POS server and the marketing campaigns.
    /// </summary>
    [DataClass("MidaRexDepartmentSettings")]
    public class MidaRexDepartmentSettings
    {
        private readonly List<MidaRexMarketingCampaign> marketingCampaigns = new List<MidaRexMarketingCampaign>();

        public string Login { get; set; }

        public string Password { get; set; }

        public string PosServerAddress { get; set; }

        public List<MidaRexMarketingCampaign> MarketingCampaigns
        {
            get { return marketingCampaigns; }
        }
    }
}
