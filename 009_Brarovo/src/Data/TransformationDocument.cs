using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("TransformationDocument")]
    public class TransformationDocument : AbstractSingleProductProcessingDocument
    {
        private object producer;

        private Guid? sessionId;

        // Защищенный конструктор только для ORM.
        protected TransformationDocument()
        {
        }

        public TransformationDocument(Guid id)
            : base(id)
        {
        }

        public TransformationDocument(Guid id, DateTime dateIncoming, string documentNumber, DocumentStatus status,
            Store store, Store storeTo, Product productGood, Guid? teleOrderId, decimal amount, MeasureUnit measureUnit)
            : base(id, dateIncoming, documentNumber, status, store, storeTo, productGood, teleOrderId, amount, measureUnit)
        {
        }

        public object Producer
        {
            get { return producer; }
            set { producer = value; }
        }

        /// <summary>The cash session the transformation was made in, if any.</summary>
        public Guid? SessionId
        {
            get { return sessionId; }
            set { sessionId = value; }
        }
    }
}
