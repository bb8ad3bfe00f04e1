using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalOrderSumCorrection")]
    public class ExternalOrderSumCorrection
    {
        private string responsibleUser;

        private bool isAutomatic;

        private decimal? discountSum;

        private string discountId;

        public ExternalOrderSumCorrection()
        {
        }

        public string DiscountId
        {
            get { return discountId; }
            set { discountId = value; }
        }

        public decimal? DiscountSum
        {
            get { return discountSum; }
            set { discountSum = value; }
        }

        public bool IsAutomatic
        {
            get { return isAutomatic; }
            set { isAutomatic = value; }
        }

        public string ResponsibleUser
        {
            get { return responsibleUser; }
            set { responsibleUser = value; }
        }
    }
}
