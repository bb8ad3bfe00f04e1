using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Interfaces;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AbstractDocumentListRecord")]
    public class AbstractDocumentListRecord : IGroupProcessableDocument
    {
        private DocumentType type;

        private decimal sumToShow;

        private List<Store> storesList = new List<Store>();

        private bool processed;

        private string number;

        private EditableDocumentType editableDocumentType;

        private string documentShortCaption;

        private Guid? documentID;

        private string documentFullCaption;

        private bool deleted;

        private DateTime? dateModified;

        private DateTime? dateCreated;

        private DateTime? date;

        private string comment;

        private decimal ndsSum;

        public AbstractDocumentListRecord()
        {
        }


        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public DateTime? Date
        {
            get { return date; }
            set { date = value; }
        }

        public DateTime? DateCreated
        {
            get { return dateCreated; }
            set { dateCreated = value; }
        }

        public DateTime? DateModified
        {
            get { return dateModified; }
            set { dateModified = value; }
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public string DocumentFullCaption
        {
            get { return documentFullCaption; }
            set { documentFullCaption = value; }
        }

        DateTime? IGroupProcessableDocument.Date
        {
            get { return Date; }
        }

        public Guid? DocumentID
        {
            get { return documentID; }
            set { documentID = value; }
        }

        /// <summary>The short caption with the number, as a document list shows it in one line.</summary>
        public string DocumentSummaryCaption
        {
            get { return string.IsNullOrEmpty(number) ? documentShortCaption : documentShortCaption + " " + number; }
        }

        public string DocumentShortCaption
        {
            get { return documentShortCaption; }
            set { documentShortCaption = value; }
        }

        public EditableDocumentType EditableDocumentType
        {
            get { return editableDocumentType; }
            set { editableDocumentType = value; }
        }

        /// <summary>The VAT of the document's lines.</summary>
        public decimal NDSSum
        {
            get { return ndsSum; }
            set { ndsSum = value; }
        }

        public decimal SumWithoutNdsToShow => sumToShow - ndsSum;

        public string Number
        {
            get { return number; }
            set { number = value; }
        }

        public bool Processed
        {
            get { return processed; }
            set { processed = value; }
        }

        public List<Store> StoresList
        {
            get { return storesList; }
            set { storesList = value; }
        }

        /// <summary>The names of the document's stores, as the lists' stores column shows them.</summary>
        public string StoreInfoField => string.Join(", ", (storesList ?? new List<Store>()).Select(store => store?.NameLocal));

        public decimal SumToShow
        {
            get { return sumToShow; }
            set { sumToShow = value; }
        }

        public DocumentType Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
