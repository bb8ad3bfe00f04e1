using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Fixes excise marks to the form B they belong to.</summary>
    [DataClass("EgaisMarkFix")]
    public class EgaisMarkFix : EgaisAbstractMarkDocument
    {
        public EgaisMarkFix()
        {
            Type = EgaisDocumentTypes.EGAIS_MARK_FIX;
        }

        public EgaisMarkFix(Guid id, Guid? departmentId, string documentNumber, EgaisInternalDocumentStatus status)
            : base(id, departmentId, documentNumber, status)
        {
            Type = EgaisDocumentTypes.EGAIS_MARK_FIX;
        }
    }
}
