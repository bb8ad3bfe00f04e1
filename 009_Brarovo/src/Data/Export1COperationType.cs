using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// An operation of the 1C accounting report: the document type whose documents it posts.
    /// There is one operation a document type that the 1C export writes.
    /// </summary>
    [DataClass("Export1COperationType")]
    public class Export1COperationType
    {
        private readonly string name;

        private readonly ExternalDocumentType documentType;

        public static readonly List<Export1COperationType> VALUES = new[]
        {
            ExternalDocumentType.INCOMING_INVOICE,
            ExternalDocumentType.OUTGOING_INVOICE,
            ExternalDocumentType.RETURNED_INVOICE,
            ExternalDocumentType.INCOMING_RETURNED_INVOICE,
            ExternalDocumentType.INCOMING_SERVICE,
            ExternalDocumentType.OUTGOING_SERVICE,
            ExternalDocumentType.INTERNAL_TRANSFER,
            ExternalDocumentType.WRITEOFF_DOCUMENT,
            ExternalDocumentType.PRODUCTION_DOCUMENT,
            ExternalDocumentType.TRANSFORMATION_DOCUMENT,
            ExternalDocumentType.DISASSEMBLE_DOCUMENT,
            ExternalDocumentType.INCOMING_INVENTORY,
            ExternalDocumentType.SALES_DOCUMENT,
            ExternalDocumentType.PROFIT_TAKING_DOCUMENT,
            ExternalDocumentType.CASH_FLOW
        }.Select(type => new Export1COperationType(type.ToString(), type)).ToList();

        private Export1COperationType(string name, ExternalDocumentType documentType)
        {
            this.name = name;
            this.documentType = documentType;
        }

        public ExternalDocumentType DocumentType
        {
            get { return documentType; }
        }

        public string GetLocalName()
        {
            return documentType.GetLocalName();
        }

        public override string ToString()
        {
            return name;
        }
    }
}
