using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A payment type that pays as its base payment type and also creates a document (sales,
    /// transfer, write-off, ...) through its document processor.
    /// </summary>
    [DataClass("ConfigurablePaymentType")]
    public class ConfigurablePaymentType : PaymentType
    {
        private PaymentType basePaymentType;

        private int docCopiesCount;

        private DocumentProcessor documentProcessor;

        // Защищенный конструктор только для ORM.
        protected ConfigurablePaymentType()
        {
        }

        public ConfigurablePaymentType(Guid id)
            : base(id)
        {
        }

        public ConfigurablePaymentType(Guid id, LocalizableValue name, bool printCheque, string comment, bool combinable, PaymentGroup paymentGroup, PaymentProcessingType paymentProcessingType, PaymentType basePaymentType)
            : base(id)
        {
            Name = name == null ? null : name.ToString();
            PrintCheque = printCheque;
            Comment = comment;
            Combinable = combinable;
            PaymentGroup = paymentGroup;
            PaymentProcessingType = paymentProcessingType;
            this.basePaymentType = basePaymentType;
        }

        public PaymentType BasePaymentType
        {
            get { return basePaymentType; }
            set { basePaymentType = value; }
        }

        /// <summary>Number of copies of the created document that are printed.</summary>
        public int DocCopiesCount
        {
            get { return docCopiesCount; }
            set { docCopiesCount = value; }
        }

        public DocumentProcessor DocumentProcessor
        {
            get { return documentProcessor; }
            set { documentProcessor = value; }
        }
    }
}
