using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisQueryNotAnsweredInvoices")]
    public class EgaisQueryNotAnsweredInvoices : EgaisAbstractDocument
    {
        private object status;

        private bool readyToSend;

        private object consignee;

        public EgaisQueryNotAnsweredInvoices()
        {
        }

        public object Consignee
        {
            get { return consignee; }
            set { consignee = value; }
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
    }
}
