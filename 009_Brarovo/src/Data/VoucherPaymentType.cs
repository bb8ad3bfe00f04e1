using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("VoucherPaymentType")]
    public class VoucherPaymentType : PaymentType
    {
        private object revenueAccount;

        private object replaceDiscount;

        private object productsAndGroups;

        private bool proccessAsDiscount;

        private decimal nominal;

        private bool isAmountNominal;

        private object fiscalizeZeroBill;

        private bool fiscalizeAsDiscount;

        private bool canDisplayChange;

        private object applyToSelectedProductsAndGroupsOnly;

        // Защищенный конструктор только для ORM.
        protected VoucherPaymentType()
        {
        }

        public VoucherPaymentType(Guid id)
            : base(id)
        {
        }

        public VoucherPaymentType(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7)
        {
        }

        public object ApplyToSelectedProductsAndGroupsOnly
        {
            get { return applyToSelectedProductsAndGroupsOnly; }
            set { applyToSelectedProductsAndGroupsOnly = value; }
        }

        public bool CanDisplayChange
        {
            get { return canDisplayChange; }
            set { canDisplayChange = value; }
        }

        public bool FiscalizeAsDiscount
        {
            get { return fiscalizeAsDiscount; }
            set { fiscalizeAsDiscount = value; }
        }

        public object FiscalizeZeroBill
        {
            get { return fiscalizeZeroBill; }
            set { fiscalizeZeroBill = value; }
        }

        public bool IsAmountNominal
        {
            get { return isAmountNominal; }
            set { isAmountNominal = value; }
        }

        public decimal Nominal
        {
            get { return nominal; }
            set { nominal = value; }
        }

        public bool ProccessAsDiscount
        {
            get { return proccessAsDiscount; }
            set { proccessAsDiscount = value; }
        }

        public object ProductsAndGroups
        {
            get { return productsAndGroups; }
            set { productsAndGroups = value; }
        }

        public object ReplaceDiscount
        {
            get { return replaceDiscount; }
            set { replaceDiscount = value; }
        }

        public object RevenueAccount
        {
            get { return revenueAccount; }
            set { revenueAccount = value; }
        }
    }
}
