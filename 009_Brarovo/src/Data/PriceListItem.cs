using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PriceListItem")]
    public class PriceListItem
    {
        private Product product;

        private decimal? price;

        private bool isFlyerProgram;

        private bool included;

        private Department department;

        private DateTime? dateFrom;

        public PriceListItem()
        {
        }

        public DateTime? DateFrom
        {
            get { return dateFrom; }
            set { dateFrom = value; }
        }

        public Department Department
        {
            get { return department; }
            set { department = value; }
        }

        public decimal GetPriceForCategory(object arg0)
        {
            return default(decimal);
        }

        public bool Included
        {
            get { return included; }
            set { included = value; }
        }

        public bool IsFlyerProgram
        {
            get { return isFlyerProgram; }
            set { isFlyerProgram = value; }
        }

        public bool IsIncludedForCategory(object arg0)
        {
            return default(bool);
        }

        public decimal? Price
        {
            get { return price; }
            set { price = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }
    }
}
