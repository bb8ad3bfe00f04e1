using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CreditPaymentType")]
    public class CreditPaymentType : PaymentType
    {
        private bool useInDeliveryForCounteragents;

        private DocumentProcessor documentProcessor;

        private string deliveryNumberTemplate;

        private bool deliveryNumberIsSuffix;

        private bool authByEmployee;

        private bool authByCounteragent;

        public CreditPaymentType()
        {
        }

        public CreditPaymentType(Guid id)
            : base(id)
        {
        }

        /// <summary>
        /// A new type as the payment type panels create it: id, name, fiscal cheque, comment,
        /// combinable, group, processing and cheque caption (the order of the flags and texts is a
        /// reading of the callers' values).
        /// </summary>
        public CreditPaymentType(Guid id, LocalizableValue name, bool printCheque, string comment, bool combinable, PaymentGroup paymentGroup, PaymentProcessingType paymentProcessingType, string chequeCaption, DocumentProcessor documentProcessor)
            : base(id)
        {
            Name = name;
            PrintCheque = printCheque;
            Comment = comment;
            Combinable = combinable;
            PaymentGroup = paymentGroup;
            PaymentProcessingType = paymentProcessingType;
            ChequeCaption = chequeCaption;
            this.documentProcessor = documentProcessor;
        }

        public bool AuthByCounteragent
        {
            get { return authByCounteragent; }
            set { authByCounteragent = value; }
        }

        public bool AuthByEmployee
        {
            get { return authByEmployee; }
            set { authByEmployee = value; }
        }

        public bool DeliveryNumberIsSuffix
        {
            get { return deliveryNumberIsSuffix; }
            set { deliveryNumberIsSuffix = value; }
        }

        public string DeliveryNumberTemplate
        {
            get { return deliveryNumberTemplate; }
            set { deliveryNumberTemplate = value; }
        }

        public DocumentProcessor DocumentProcessor
        {
            get { return documentProcessor; }
            set { documentProcessor = value; }
        }

        public bool UseInDeliveryForCounteragents
        {
            get { return useInDeliveryForCounteragents; }
            set { useInDeliveryForCounteragents = value; }
        }
    }
}
