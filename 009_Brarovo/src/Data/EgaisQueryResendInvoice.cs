using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Asks EGAIS to send a waybill again.</summary>
    [DataClass("EgaisQueryResendInvoice")]
    public class EgaisQueryResendInvoice : EgaisAbstractInternalDocument
    {
        private string wbRegId;

        public EgaisQueryResendInvoice()
        {
            Type = EgaisDocumentTypes.EGAIS_QUERY_RESEND_INVOICE;
        }

        public EgaisQueryResendInvoice(Guid id, Guid? departmentId, string documentNumber, EgaisInternalDocumentStatus status)
            : base(id, departmentId, documentNumber, status)
        {
            Type = EgaisDocumentTypes.EGAIS_QUERY_RESEND_INVOICE;
        }

        public string WbRegId
        {
            get { return wbRegId; }
            set { wbRegId = value; }
        }
    }
}
