using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The single settings record of the MidaRex loyalty connection: main server, message queue
    /// credentials, POS server locations per department, discount mapping and the marketing
    /// campaigns chosen for each MidaRex payment type.
    /// </summary>
    [RootEntity, DataClass("MidaRex1Settings")]
    public class MidaRex1Settings : PersistedEntity
    {
        private readonly Dictionary<DepartmentEntity, MidaRex1DepartmentSettings> departmentSpecific = new Dictionary<DepartmentEntity, MidaRex1DepartmentSettings>();

        private readonly Dictionary<MidaRex1MarketingCampaign, DiscountCardType> discountsMapping = new Dictionary<MidaRex1MarketingCampaign, DiscountCardType>();

        private readonly Dictionary<Guid, ICollection<MidaRex1MarketingCampaign>> marketingCampaigns = new Dictionary<Guid, ICollection<MidaRex1MarketingCampaign>>();

        // Защищенный конструктор только для ORM.
        protected MidaRex1Settings()
        {
        }

        public MidaRex1Settings(Guid id)
            : base(id)
        {
        }

        public bool Enabled { get; set; }

        public string MainServerAddress { get; set; }

        public bool UseDefaultMqCredentials { get; set; }

        public string MqHost { get; set; }

        public int? MqPort { get; set; }

        public string MqLogin { get; set; }

        public string MqPassword { get; set; }

        public string MqProtocol { get; set; }

        public MidaRex1PosServerLocation PosServerLocationCallCenter { get; set; }

        public string PosServerAddressCallCenter { get; set; }

        public Dictionary<DepartmentEntity, MidaRex1DepartmentSettings> DepartmentSpecific
        {
            get { return departmentSpecific; }
        }

        public Dictionary<MidaRex1MarketingCampaign, DiscountCardType> DiscountsMapping
        {
            get { return discountsMapping; }
        }

        /// <summary>Campaigns by payment type id.</summary>
        public Dictionary<Guid, ICollection<MidaRex1MarketingCampaign>> MarketingCampaigns
        {
            get { return marketingCampaigns; }
        }

        /// <summary>
        /// The campaigns stored for the payment type; empty for a type without any (or null).
        /// </summary>
        public ICollection<MidaRex1MarketingCampaign> ApplicableMarketingCampaigns(PaymentType paymentType)
        {
            ICollection<MidaRex1MarketingCampaign> campaigns;
            if (paymentType != null && marketingCampaigns.TryGetValue(paymentType.Id, out campaigns) && campaigns != null)
                return campaigns;
            return new List<MidaRex1MarketingCampaign>();
        }
    }
}
