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
        }

        public EgaisQueryProduct(Guid id, Guid? departmentId, string documentNumber, EgaisInternalDocumentStatus status)
            : base(id, departmentId, documentNumber, status)
        {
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
