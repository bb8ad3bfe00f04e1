using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A list row of an incoming invoice received by electronic data interchange (EDI), with the external order it answers.</summary>
    [DataClass("EdiIncomingInvoiceListRecord")]
    public class EdiIncomingInvoiceListRecord : EditableDocumentListRecord
    {
        private bool isLocallyCreated;

        private Guid? ediOrderId;

        public EdiIncomingInvoiceListRecord()
        {
        }

        public bool IsLocallyCreated
        {
            get { return isLocallyCreated; }
            set { isLocallyCreated = value; }
        }

        public Guid? EdiOrderId
        {
            get { return ediOrderId; }
            set { ediOrderId = value; }
        }
    }
}
