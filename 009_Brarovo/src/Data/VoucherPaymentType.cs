using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A voucher: a non-cash payment of a fixed nominal, optionally valid only for chosen
    /// products and product groups.
    /// </summary>
    [DataClass("VoucherPaymentType")]
    public class VoucherPaymentType : NonCashPaymentType
    {
        private List<ProductTreeEntity> productsAndGroups = new List<ProductTreeEntity>();

        private bool isAmountNominal;

        private bool applyToSelectedProductsAndGroupsOnly;

        // An empty voucher; the caller sets the id and the rest (the ORM and the reference loaders).
        public VoucherPaymentType()
        {
        }

        public VoucherPaymentType(Guid id)
            : base(id)
        {
        }

        /// <summary>
        /// The flags, text, group, processing and system are those of a non-cash payment type, in
        /// the same order.
        /// </summary>
        public VoucherPaymentType(Guid id, LocalizableValue name, bool allowOverpayment, string cashDrawerName, bool allowWithdraw, PaymentGroup paymentGroup, PaymentProcessingType paymentProcessingType, PaymentSystem paymentSystem)
            : base(id, name, allowOverpayment, cashDrawerName, allowWithdraw, paymentGroup, paymentProcessingType, paymentSystem)
        {
        }

        public bool ApplyToSelectedProductsAndGroupsOnly
        {
            get { return applyToSelectedProductsAndGroupsOnly; }
            set { applyToSelectedProductsAndGroupsOnly = value; }
        }

        public bool IsAmountNominal
        {
            get { return isAmountNominal; }
            set { isAmountNominal = value; }
        }

        /// <summary>
        /// The products and product groups the voucher pays for.
        /// </summary>
        public List<ProductTreeEntity> ProductsAndGroups
        {
            get { return productsAndGroups; }
            set { productsAndGroups = value; }
        }
    }
}
