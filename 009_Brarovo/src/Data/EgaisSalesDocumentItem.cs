using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A sold product of a retail sales report.</summary>
    [DataClass("EgaisSalesDocumentItem")]
    public class EgaisSalesDocumentItem : EgaisAbstractDocumentItem
    {
        private decimal price;

        private List<EgaisMark> marks = new List<EgaisMark>();

        public EgaisSalesDocumentItem()
        {
        }

        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        public List<EgaisMark> Marks
        {
            get { return marks; }
            set { marks = value; }
        }
    }
}
