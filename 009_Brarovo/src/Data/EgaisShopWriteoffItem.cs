using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisShopWriteoffItem")]
    public class EgaisShopWriteoffItem : EgaisAbstractDocumentItem
    {
        private int volume;

        private bool sumSaleWasManualyChanged;

        private object sumSale;

        private Guid prevBRegId;

        private int num;

        private decimal minimumRetailPrice;

        private List<EgaisMark> marks;

        private bool isShopWriteofFromStore;

        private object internalWriteoffLiters;

        private Guid bRegId;

        public EgaisShopWriteoffItem()
        {
        }

        public EgaisShopWriteoffItem(object arg0, object arg1, object arg2)
        {
        }

        public EgaisShopWriteoffItem(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6)
        {
        }

        public Guid BRegId
        {
            get { return bRegId; }
            set { bRegId = value; }
        }

        public object CalculateSumSale()
        {
            return default(object);
        }

        public object InternalWriteoffLiters
        {
            get { return internalWriteoffLiters; }
            set { internalWriteoffLiters = value; }
        }

        public bool IsShopWriteofFromStore
        {
            get { return isShopWriteofFromStore; }
            set { isShopWriteofFromStore = value; }
        }

        public List<EgaisMark> Marks
        {
            get { return marks; }
            set { marks = value; }
        }

        public decimal MinimumRetailPrice
        {
            get { return minimumRetailPrice; }
            set { minimumRetailPrice = value; }
        }

        public int Num
        {
            get { return num; }
            set { num = value; }
        }

        public Guid PrevBRegId
        {
            get { return prevBRegId; }
            set { prevBRegId = value; }
        }

        public object SumSale
        {
            get { return sumSale; }
            set { sumSale = value; }
        }

        public bool SumSaleWasManualyChanged
        {
            get { return sumSaleWasManualyChanged; }
            set { sumSaleWasManualyChanged = value; }
        }

        public int Volume
        {
            get { return volume; }
            set { volume = value; }
        }
    }
}
