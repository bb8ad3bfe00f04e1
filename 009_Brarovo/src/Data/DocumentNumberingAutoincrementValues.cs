using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DocumentNumberingAutoincrementValues")]
    public class DocumentNumberingAutoincrementValues
    {
        private CorporatedEntity corporatedEntity;

        private Dictionary<DocumentType, int> autoincrementValuesByType = new Dictionary<DocumentType, int>();

        public DocumentNumberingAutoincrementValues()
        {
        }

        /// <summary>The document counters of a corporation entity.</summary>
        public DocumentNumberingAutoincrementValues(CorporatedEntity corporatedEntity)
        {
            this.corporatedEntity = corporatedEntity;
        }

        public Dictionary<DocumentType, int> AutoincrementValuesByType
        {
            get { return autoincrementValuesByType; }
            set { autoincrementValuesByType = value; }
        }

        public CorporatedEntity CorporatedEntity
        {
            get { return corporatedEntity; }
            set { corporatedEntity = value; }
        }
    }
}
