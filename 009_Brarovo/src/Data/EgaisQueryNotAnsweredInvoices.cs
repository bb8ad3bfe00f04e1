using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Query of the waybills we have not answered.</summary>
    [DataClass("EgaisQueryNotAnsweredInvoices")]
    public class EgaisQueryNotAnsweredInvoices : EgaisAbstractInternalDocument
    {
        private string consignee;

        public EgaisQueryNotAnsweredInvoices()
        {
        }

        public EgaisQueryNotAnsweredInvoices(Guid id, Guid? departmentId, string documentNumber, EgaisInternalDocumentStatus status)
            : base(id, departmentId, documentNumber, status)
        {
        }

        public string Consignee
        {
            get { return consignee; }
            set { consignee = value; }
        }
    }
}
