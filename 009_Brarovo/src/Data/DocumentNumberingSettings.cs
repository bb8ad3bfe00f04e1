using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("DocumentNumberingSettings")]
    public class DocumentNumberingSettings : PersistedEntity
    {
        private string template;

        private DocumentType documentType;

        private CorporatedEntity corporatedEntity;

        // Защищенный конструктор только для ORM.
        protected DocumentNumberingSettings()
        {
        }

        public DocumentNumberingSettings(Guid id)
            : base(id)
        {
        }

        public DocumentNumberingSettings(Guid id, CorporatedEntity corporatedEntity, DocumentType documentType)
            : base(id)
        {
            this.corporatedEntity = corporatedEntity;
            this.documentType = documentType;
        }

        public CorporatedEntity CorporatedEntity
        {
            get { return corporatedEntity; }
            set { corporatedEntity = value; }
        }

        public DocumentType DocumentType
        {
            get { return documentType; }
            set { documentType = value; }
        }

        public string Template
        {
            get { return template; }
            set { template = value; }
        }
    }
}
