using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Reply of EGAIS to a query of form A (form 1).</summary>
    [DataClass("EgaisReplyFormA")]
    public class EgaisReplyFormA
    {
        private string aRegId;

        private EgaisProductInfo productInfo;

        private EgaisOrganizationInfo originalClient;

        private string originalDocNumber;

        private string gtdNumber;

        private decimal quantity;

        private DateTime? originalDocDate;

        private DateTime? bottlingDate;

        private DateTime? egaisDate;

        private DateTime? gtdDate;

        private DateTime? dateUpdated;

        public EgaisReplyFormA()
        {
        }

        public string ARegId
        {
            get { return aRegId; }
            set { aRegId = value; }
        }

        public EgaisProductInfo ProductInfo
        {
            get { return productInfo; }
            set { productInfo = value; }
        }

        public EgaisOrganizationInfo OriginalClient
        {
            get { return originalClient; }
            set { originalClient = value; }
        }

        public string OriginalDocNumber
        {
            get { return originalDocNumber; }
            set { originalDocNumber = value; }
        }

        public string GtdNumber
        {
            get { return gtdNumber; }
            set { gtdNumber = value; }
        }

        public decimal Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        public DateTime? OriginalDocDate
        {
            get { return originalDocDate; }
            set { originalDocDate = value; }
        }

        public DateTime? BottlingDate
        {
            get { return bottlingDate; }
            set { bottlingDate = value; }
        }

        public DateTime? EgaisDate
        {
            get { return egaisDate; }
            set { egaisDate = value; }
        }

        public DateTime? GtdDate
        {
            get { return gtdDate; }
            set { gtdDate = value; }
        }

        public DateTime? DateUpdated
        {
            get { return dateUpdated; }
            set { dateUpdated = value; }
        }
    }
}
