using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisQueryFormA")]
    public class EgaisQueryFormA : EgaisAbstractDocument
    {
        private EgaisApiVersion versionQuery;

        private object status;

        private bool readyToSend;

        private string aRegId;

        public EgaisQueryFormA()
        {
        }

        public EgaisQueryFormA(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5)
        {
        }

        public string ARegId
        {
            get { return aRegId; }
            set { aRegId = value; }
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
