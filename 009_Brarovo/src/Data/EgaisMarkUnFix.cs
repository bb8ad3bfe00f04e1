using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Releases excise marks from their form B.</summary>
    [DataClass("EgaisMarkUnFix")]
    public class EgaisMarkUnFix : EgaisAbstractMarkDocument
    {
        public EgaisMarkUnFix()
        {
            Type = EgaisDocumentTypes.EGAIS_MARK_UNFIX;
        }

        public EgaisMarkUnFix(Guid id, Guid? departmentId, string documentNumber, EgaisInternalDocumentStatus status)
            : base(id, departmentId, documentNumber, status)
        {
            Type = EgaisDocumentTypes.EGAIS_MARK_UNFIX;
        }
    }
}
