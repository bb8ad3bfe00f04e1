using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisQueryProduct")]
    public class EgaisQueryProduct : EgaisAbstractDocument
    {
        private EgaisApiVersion versionQuery;

        private object status;

        private bool readyToSend;

        private List<object> parameters;

        public EgaisQueryProduct()
        {
        }

        public List<object> Parameters
        {
            get { return parameters; }
            set { parameters = value; }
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

        public EgaisApiVersion VersionQuery
        {
            get { return versionQuery; }
            set { versionQuery = value; }
        }
    }
}
