using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisMarkConfirmItem")]
    public class EgaisMarkConfirmItem
    {
        private EgaisProductInfo productInfo;

        private int num;

        private List<EgaisMark> marks = new List<EgaisMark>();

        private int markCount;

        private string egaisProductFullName;

        private string egaisAlcCode;

        private decimal? displayCapacity;

        private string bRegId;

        private decimal? amount;

        private decimal? actualAmount;

        public EgaisMarkConfirmItem()
        {
        }

        public decimal? ActualAmount
        {
            get { return actualAmount; }
            set { actualAmount = value; }
        }

        public decimal? Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public string BRegId
        {
            get { return bRegId; }
            set { bRegId = value; }
        }

        public decimal? DisplayCapacity
        {
            get { return displayCapacity; }
            set { displayCapacity = value; }
        }

        public string EgaisAlcCode
        {
            get { return egaisAlcCode; }
            set { egaisAlcCode = value; }
        }

        public string EgaisProductFullName
        {
            get { return egaisProductFullName; }
            set { egaisProductFullName = value; }
        }

        public int MarkCount
        {
            get { return markCount; }
            set { markCount = value; }
        }

        public List<EgaisMark> Marks
        {
            get { return marks; }
            set { marks = value; }
        }

        public int Num
        {
            get { return num; }
            set { num = value; }
        }

        public EgaisProductInfo ProductInfo
        {
            get { return productInfo; }
            set { productInfo = value; }
        }
    }
}
