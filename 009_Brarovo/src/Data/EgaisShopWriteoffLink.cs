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

        public EgaisShopWriteoffLink()
        {
        }

        public EgaisShopWriteoffLink(object arg0, object arg1, object arg2, object arg3, object arg4)
        {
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
    }
}
