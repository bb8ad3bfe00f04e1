using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A MidaRex marketing campaign of a department; campaigns are equal when their ids are.
    /// </summary>
    [DataClass("MidaRexMarketingCampaign")]
    public class MidaRexMarketingCampaign
    {
        public MidaRexMarketingCampaign()
        {
        }

        public MidaRexMarketingCampaign(Guid id, string name, bool isApplicable)
        {
            Id = id;
            Name = name;
            IsApplicable = isApplicable;
        }

        public Guid Id { get; set; }

        public string Name { get; set; }

        public bool IsApplicable { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as MidaRexMarketingCampaign;
            return other != null && other.Id == Id;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
