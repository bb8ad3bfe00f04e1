using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Query of the marks left on a form B.</summary>
    [DataClass("EgaisMarkBalanceQuery")]
    public class EgaisMarkBalanceQuery : EgaisAbstractInternalDocument
    {
        private Dictionary<string, string> parameters = new Dictionary<string, string>();

        public EgaisMarkBalanceQuery()
        {
            Type = EgaisDocumentTypes.EGAIS_MARK_BALANCE_QUERY;
        }

        public EgaisMarkBalanceQuery(Guid id, Guid? departmentId, string documentNumber, EgaisInternalDocumentStatus status)
            : base(id, departmentId, documentNumber, status)
        {
            Type = EgaisDocumentTypes.EGAIS_MARK_BALANCE_QUERY;
        }

        public Dictionary<string, string> Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public string GetBRegId()
        {
            string value;
            return parameters.TryGetValue(EgaisQueryParameter.BY_FORM2.Code, out value) ? value : null;
        }
    }
}
