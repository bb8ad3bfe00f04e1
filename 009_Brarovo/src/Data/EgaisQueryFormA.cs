using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Query of a form A (form 1) by its registration id.</summary>
    [DataClass("EgaisQueryFormA")]
    public class EgaisQueryFormA : EgaisAbstractInternalDocument
    {
        private string aRegId;

        private EgaisApiVersion versionQuery;

        public EgaisQueryFormA()
        {
            Type = EgaisDocumentTypes.EGAIS_QUERY_FORM_A;
        }

        public EgaisQueryFormA(Guid id, Guid? departmentId, string documentNumber, EgaisInternalDocumentStatus status, EgaisTicketData ticketReceiveData, string aRegId)
            : base(id, departmentId, documentNumber, status)
        {
            Type = EgaisDocumentTypes.EGAIS_QUERY_FORM_A;
            this.TicketReceiveData = ticketReceiveData;
            this.aRegId = aRegId;
        }

        public string ARegId
        {
            get { return aRegId; }
            set { aRegId = value; }
        }

        public EgaisApiVersion VersionQuery
        {
            get { return versionQuery; }
            set { versionQuery = value; }
        }
    }
}
