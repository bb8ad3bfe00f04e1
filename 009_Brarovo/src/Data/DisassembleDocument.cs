using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DisassembleDocument")]
    public class DisassembleDocument : AbstractSingleProductProcessingDocument
    {
        // Защищенный конструктор только для ORM.
        protected DisassembleDocument()
        {
        }

        public DisassembleDocument(Guid id)
            : base(id)
        {
        }

        public DisassembleDocument(Guid id, DateTime dateIncoming, string documentNumber, DocumentStatus status,
            Store store, Store storeTo, Product productGood, Guid? teleOrderId, decimal amount, MeasureUnit measureUnit)
            : base(id, dateIncoming, documentNumber, status, store, storeTo, productGood, teleOrderId, amount, measureUnit)
        {
        }
    }
}
