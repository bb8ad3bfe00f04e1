using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisQueryOrganization")]
    public class EgaisQueryOrganization : EgaisAbstractDocument
    {
        private EgaisApiVersion versionQuery;

        private object status;

        private bool readyToSend;

        private object queryOrganizationType;

        private object parameters;

        public EgaisQueryOrganization()
        {
        }

        public EgaisQueryOrganization(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5)
        {
        }

        public string GetFsRarId()
        {
            return default(string);
        }

        public string GetInn()
        {
            return default(string);
        }

        public object Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public object QueryOrganizationType
        {
            get { return queryOrganizationType; }
            set { queryOrganizationType = value; }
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
