using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A row of an outgoing waybill; PrevBRegId is the form B the goods came with.</summary>
    [DataClass("EgaisOutgoingInvoiceItem")]
    public class EgaisOutgoingInvoiceItem : EgaisAbstractInvoiceItem
    {
        private string prevBRegId;

        public EgaisOutgoingInvoiceItem()
        {
        }

        public EgaisOutgoingInvoiceItem(Guid id, EgaisProductInfo productInfo, string aRegId, string bRegId)
            : base(id, productInfo)
        {
            ARegId = aRegId;
            BRegId = bRegId;
        }

        public EgaisOutgoingInvoiceItem(Guid id, int num, MeasureUnit amountUnit, Guid? containerId, EgaisProductInfo productInfo, string packId, string party,
            string aRegId, string bRegId, EgaisOrganizationInfo originalClient)
            : base(id, productInfo)
        {
            Num = num;
            AmountUnit = amountUnit;
            ContainerId = containerId;
            PackId = packId;
            Party = party;
            ARegId = aRegId;
            BRegId = bRegId;
            PrevBRegId = bRegId;
            OriginalClient = originalClient;
        }

        public string PrevBRegId
        {
            get { return prevBRegId; }
            set { prevBRegId = value; }
        }
    }
}
