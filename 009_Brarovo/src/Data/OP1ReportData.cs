using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OP1ReportData")]
    public class OP1ReportData
    {
        private List<OP1AssemblyChartProperties> propertiesList = new List<OP1AssemblyChartProperties>();

        private Product product;

        private Dictionary<Product, List<OP1AssemblyChartItemProperties>> itemsListMap = new Dictionary<Product, List<OP1AssemblyChartItemProperties>>();

        private int firstNumber;

        public OP1ReportData()
        {
        }

        public int FirstNumber
        {
            get { return firstNumber; }
            set { firstNumber = value; }
        }

        public Dictionary<Product, List<OP1AssemblyChartItemProperties>> ItemsListMap
        {
            get { return itemsListMap; }
            set { itemsListMap = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public List<OP1AssemblyChartProperties> PropertiesList
        {
            get { return propertiesList; }
            set { propertiesList = value; }
        }
    }
}
