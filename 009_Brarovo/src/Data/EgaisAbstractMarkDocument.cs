using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A document about excise marks (fixing marks to a form B or releasing them).</summary>
    [DataClass("EgaisAbstractMarkDocument")]
    public class EgaisAbstractMarkDocument : EgaisAbstractInternalDocument
    {
        public EgaisAbstractMarkDocument()
        {
        }

        protected EgaisAbstractMarkDocument(Guid id, Guid? departmentId, string documentNumber, EgaisInternalDocumentStatus status)
            : base(id, departmentId, documentNumber, status)
        {
        }
    }
}
