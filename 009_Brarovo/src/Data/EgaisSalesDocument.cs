using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Retail sales of alcohol reported to EGAIS.</summary>
    [DataClass("EgaisSalesDocument")]
    public class EgaisSalesDocument : EgaisAbstractInternalDocument
    {
        public EgaisSalesDocument()
        {
            Type = EgaisDocumentTypes.EGAIS_SALES_DOCUMENT;
        }

        public EgaisSalesDocument(Guid id, Guid? departmentId, string documentNumber, EgaisInternalDocumentStatus status)
            : base(id, departmentId, documentNumber, status)
        {
            Type = EgaisDocumentTypes.EGAIS_SALES_DOCUMENT;
        }
    }
}
