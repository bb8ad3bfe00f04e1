using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisShopWriteoffLink")]
    public class EgaisShopWriteoffLink
    {
        private DocumentType internalDocumentType;

        private Guid internalDocumentId;

        private string internalDocumentNumber;

        private DateTime internalDocumentDate;

        public EgaisShopWriteoffLink()
        {
        }

        /// <summary>A link to an internal document: its type, id, number and date (the link's own id is not kept).</summary>
        public EgaisShopWriteoffLink(Guid id, DocumentType internalDocumentType, Guid internalDocumentId, string internalDocumentNumber, DateTime internalDocumentDate)
        {
            this.internalDocumentType = internalDocumentType;
            this.internalDocumentId = internalDocumentId;
            this.internalDocumentNumber = internalDocumentNumber;
            this.internalDocumentDate = internalDocumentDate;
        }

        public Guid InternalDocumentId
        {
            get { return internalDocumentId; }
            set { internalDocumentId = value; }
        }

        public DocumentType InternalDocumentType
        {
            get { return internalDocumentType; }
            set { internalDocumentType = value; }
        }

        public string InternalDocumentNumber
        {
            get { return internalDocumentNumber; }
            set { internalDocumentNumber = value; }
        }

        public DateTime InternalDocumentDate
        {
            get { return internalDocumentDate; }
            set { internalDocumentDate = value; }
        }
    }
}
