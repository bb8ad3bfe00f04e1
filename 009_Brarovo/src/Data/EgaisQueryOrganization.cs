using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Query of organisations by taxpayer number or FSRAR id.</summary>
    [DataClass("EgaisQueryOrganization")]
    public class EgaisQueryOrganization : EgaisAbstractInternalDocument
    {
        private Dictionary<string, string> parameters = new Dictionary<string, string>();

        private EgaisQueryOrganizationType queryOrganizationType;

        private EgaisApiVersion versionQuery;

        public EgaisQueryOrganization()
        {
            Type = EgaisDocumentTypes.EGAIS_QUERY_ORGANIZATION;
        }

        public EgaisQueryOrganization(Guid id, Guid? departmentId, string documentNumber, EgaisInternalDocumentStatus status, EgaisTicketData ticketReceiveData, EgaisQueryOrganizationType queryOrganizationType)
            : base(id, departmentId, documentNumber, status)
        {
            Type = EgaisDocumentTypes.EGAIS_QUERY_ORGANIZATION;
            this.TicketReceiveData = ticketReceiveData;
            this.queryOrganizationType = queryOrganizationType;
        }

        public Dictionary<string, string> Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public EgaisQueryOrganizationType QueryOrganizationType
        {
            get { return queryOrganizationType; }
            set { queryOrganizationType = value; }
        }

        public EgaisApiVersion VersionQuery
        {
            get { return versionQuery; }
            set { versionQuery = value; }
        }

        public string GetFsRarId()
        {
            string value;
            return parameters.TryGetValue(EgaisQueryParameter.BY_FSRAR_ID.Code, out value) ? value : null;
        }

        public string GetInn()
        {
            string value;
            return parameters.TryGetValue(EgaisQueryParameter.BY_INN.Code, out value) ? value : null;
        }
    }
}
