using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Query of EGAIS products by producer or code.</summary>
    [DataClass("EgaisQueryProduct")]
    public class EgaisQueryProduct : EgaisAbstractInternalDocument
    {
        private Dictionary<string, string> parameters = new Dictionary<string, string>();

        private EgaisApiVersion versionQuery;

        public EgaisQueryProduct()
        {
            Type = EgaisDocumentTypes.EGAIS_QUERY_PRODUCT;
        }

        public EgaisQueryProduct(Guid id, Guid? departmentId, string documentNumber, EgaisInternalDocumentStatus status)
            : base(id, departmentId, documentNumber, status)
        {
            Type = EgaisDocumentTypes.EGAIS_QUERY_PRODUCT;
        }

        public Dictionary<string, string> Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public EgaisApiVersion VersionQuery
        {
            get { return versionQuery; }
            set { versionQuery = value; }
        }
    }
}
