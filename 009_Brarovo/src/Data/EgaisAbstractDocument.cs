using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Common part of every EGAIS document.</summary>
    [DataClass("EgaisAbstractDocument")]
    public class EgaisAbstractDocument : AbstractExternalDocument
    {
        private string comment;

        private DateTime? dateIncoming;

        private DateTime? dateProcessedByEgais;

        private bool deleted;

        private Department department;

        private Guid? departmentId;

        private string documentFullCaption;

        private string documentNumber;

        private string documentRegId;

        private string documentStatusStr = string.Empty;

        private decimal documentSum;

        private bool isAutomatic;

        private bool isEditable = true;

        private bool isDeleteable = true;

        private DateTime? nullableDateCreated;

        private DateTime? nullableDateModified;

        private bool? packed;

        private string sentErrorMessage;

        private EgaisDocumentTypes type;

        private User userCreated;

        private User userModified;

        private EgaisApiVersion versionInvoice;

        public EgaisAbstractDocument()
        {
        }

        protected EgaisAbstractDocument(Guid id, Guid? departmentId, string documentNumber)
        {
            Id = id;
            this.departmentId = departmentId;
            this.documentNumber = documentNumber;
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public DateTime? DateIncoming
        {
            get { return dateIncoming; }
            set { dateIncoming = value; }
        }

        public DateTime? DateProcessedByEgais
        {
            get { return dateProcessedByEgais; }
            set { dateProcessedByEgais = value; }
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public Department Department
        {
            get { return department; }
            set { department = value; }
        }

        public Guid? DepartmentId
        {
            get { return departmentId; }
            set { departmentId = value; }
        }

        public string DocumentFullCaption
        {
            get { return documentFullCaption; }
            set { documentFullCaption = value; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }

        public string DocumentRegId
        {
            get { return documentRegId; }
            set { documentRegId = value; }
        }

        public string DocumentStatusStr
        {
            get { return documentStatusStr; }
            set { documentStatusStr = value; }
        }

        public decimal DocumentSum
        {
            get { return documentSum; }
            set { documentSum = value; }
        }

        public bool IsAutomatic
        {
            get { return isAutomatic; }
            set { isAutomatic = value; }
        }

        public bool IsEditable
        {
            get { return isEditable; }
            set { isEditable = value; }
        }

        public bool IsDeleteable
        {
            get { return isDeleteable; }
            set { isDeleteable = value; }
        }

        public DateTime? NullableDateCreated
        {
            get { return nullableDateCreated; }
            set { nullableDateCreated = value; }
        }

        public DateTime? NullableDateModified
        {
            get { return nullableDateModified; }
            set { nullableDateModified = value; }
        }

        public bool? Packed
        {
            get { return packed; }
            set { packed = value; }
        }

        public string SentErrorMessage
        {
            get { return sentErrorMessage; }
            set { sentErrorMessage = value; }
        }

        public EgaisDocumentTypes Type
        {
            get { return type; }
            set { type = value; }
        }

        public User UserCreated
        {
            get { return userCreated; }
            set { userCreated = value; }
        }

        public User UserModified
        {
            get { return userModified; }
            set { userModified = value; }
        }

        public EgaisApiVersion VersionInvoice
        {
            get { return versionInvoice; }
            set { versionInvoice = value; }
        }

        /// <summary>The document's id; a new document has an empty one until it gets its own.</summary>
        public new Guid Id
        {
            get { return base.Id.GetValueOrDefault(); }
            set { base.Id = value; }
        }
    }
}
