using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisQueryResendInvoice")]
    public class EgaisQueryResendInvoice
    {
        private string wbRegId;

        private bool readyToSend;

        public EgaisQueryResendInvoice()
        {
        }

        public bool ReadyToSend
        {
            get { return readyToSend; }
            set { readyToSend = value; }
        }

        public string WbRegId
        {
            get { return wbRegId; }
            set { wbRegId = value; }
        }
    }
}
