using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A row of an incoming to the shop register.</summary>
    [DataClass("EgaisShopIncomingItem")]
    public class EgaisShopIncomingItem : EgaisAbstractDocumentItem
    {
        private string bRegId;

        private List<EgaisMark> marks = new List<EgaisMark>();

        public EgaisShopIncomingItem()
        {
        }

        public EgaisShopIncomingItem(EgaisShopWriteoffItem item)
        {
            CopyFrom(item);
            bRegId = item.BRegId;
        }

        public string BRegId
        {
            get { return bRegId; }
            set { bRegId = value; }
        }

        public List<EgaisMark> Marks
        {
            get { return marks; }
            set { marks = value; }
        }
    }
}
