using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("PointOfSale")]
    public class PointOfSale : PersistedEntity
    {
        private IPrinterDevice receiptPrinter;

        private string nameLocal;

        private bool isDefault;

        private Conception conception;

        private CashRegister cashRegister;

        // Защищенный конструктор только для ORM.
        protected PointOfSale()
        {
        }

        public PointOfSale(Guid id)
            : base(id)
        {
        }

        public PointOfSale(Guid id, LocalizableValue name, CashRegister cashRegister)
            : base(id)
        {
            nameLocal = name;
            this.cashRegister = cashRegister;
        }

        public string Name
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        public CashRegister CashRegister
        {
            get { return cashRegister; }
            set { cashRegister = value; }
        }

        public Conception Conception
        {
            get { return conception; }
            set { conception = value; }
        }

        public bool IsDefault
        {
            get { return isDefault; }
            set { isDefault = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        public IPrinterDevice ReceiptPrinter
        {
            get { return receiptPrinter; }
            set { receiptPrinter = value; }
        }
    }
}
