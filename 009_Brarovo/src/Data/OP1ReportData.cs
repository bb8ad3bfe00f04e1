using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OP1ReportData")]
    public class OP1ReportData
    {
        private object propertiesList;

        private Product product;

        private object itemsListMap;

        private int firstNumber;

        public OP1ReportData()
        {
        }

        public int FirstNumber
        {
            get { return firstNumber; }
            set { firstNumber = value; }
        }

        public object ItemsListMap
        {
            get { return itemsListMap; }
            set { itemsListMap = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public object PropertiesList
        {
            get { return propertiesList; }
            set { propertiesList = value; }
        }
    }
}
