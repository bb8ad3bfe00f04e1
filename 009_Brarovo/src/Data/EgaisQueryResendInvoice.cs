using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisQueryResendInvoice")]
    public class EgaisQueryResendInvoice : EgaisAbstractDocument
    {
        private string wbRegId;

        private object status;

        private bool readyToSend;

        public EgaisQueryResendInvoice()
        {
        }

        public bool ReadyToSend
        {
            get { return readyToSend; }
            set { readyToSend = value; }
        }

        public object Status
        {
            get { return status; }
            set { status = value; }
        }

        public string WbRegId
        {
            get { return wbRegId; }
            set { wbRegId = value; }
        }
    }
}
