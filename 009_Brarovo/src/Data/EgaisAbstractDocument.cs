using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisAbstractDocument")]
    public class EgaisAbstractDocument
    {
        private EgaisApiVersion versionInvoice;

        private User userModified;

        private User userCreated;

        private EgaisDocumentTypes type;

        private string sentErrorMessage;

        private bool? packed;

        private DateTime? nullableDateModified;

        private DateTime? nullableDateCreated;

        private List<object> items;

        private bool isEditable;

        private bool isAutomatic;

        private Guid id;

        private decimal documentSum;

        private string documentStatusStr;

        private Guid documentRegId;

        private string documentNumber;

        private object documentFullCaption;

        private Guid departmentId;

        private Department department;

        private bool deleted;

        private DateTime? dateProcessedByEgais;

        private DateTime dateIncoming;

        private string comment;

        public EgaisAbstractDocument()
        {
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public DateTime DateIncoming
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

        public Guid DepartmentId
        {
            get { return departmentId; }
            set { departmentId = value; }
        }

        public object DocumentFullCaption
        {
            get { return documentFullCaption; }
            set { documentFullCaption = value; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }

        public Guid DocumentRegId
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

        public Guid Id
        {
            get { return id; }
            set { id = value; }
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

        public List<object> Items
        {
            get { return items; }
            set { items = value; }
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
    }
}
