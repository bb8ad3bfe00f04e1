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
            Type = EgaisDocumentTypes.EGAIS_QUERY_NOT_ANSWERED_INVOICES;
        }

        public EgaisQueryNotAnsweredInvoices(Guid id, Guid? departmentId, string documentNumber, EgaisInternalDocumentStatus status)
            : base(id, departmentId, documentNumber, status)
        {
            Type = EgaisDocumentTypes.EGAIS_QUERY_NOT_ANSWERED_INVOICES;
        }

        public string Consignee
        {
            get { return consignee; }
            set { consignee = value; }
        }
    }
}
