using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("InvoiceBillTemplateItem")]
    public class InvoiceBillTemplateItem
    {
        private string unitCode;

        private string unit;

        private decimal sumPrice;

        private decimal ndsPrice;

        private string name;

        private decimal finalPrice;

        private string declarationNumber;

        private string countryCode;

        private string country;

        private int amount;

        private string acciz;

        public InvoiceBillTemplateItem()
        {
        }

        public InvoiceBillTemplateItem(object arg0)
        {
        }

        public string Acciz
        {
            get { return acciz; }
            set { acciz = value; }
        }

        public int Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public string Country
        {
            get { return country; }
            set { country = value; }
        }

        public string CountryCode
        {
            get { return countryCode; }
            set { countryCode = value; }
        }

        public string DeclarationNumber
        {
            get { return declarationNumber; }
            set { declarationNumber = value; }
        }

        public decimal FinalPrice
        {
            get { return finalPrice; }
            set { finalPrice = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public decimal NdsPrice
        {
            get { return ndsPrice; }
            set { ndsPrice = value; }
        }

        public void SetPriceAndNdsPercent(object arg0, object arg1)
        {
        }

        public decimal SumPrice
        {
            get { return sumPrice; }
            set { sumPrice = value; }
        }

        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }

        public string UnitCode
        {
            get { return unitCode; }
            set { unitCode = value; }
        }
    }
}
