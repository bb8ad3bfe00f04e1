using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisShopWriteoff")]
    public class EgaisShopWriteoff : EgaisAbstractDocument
    {
        private object status;

        private string sourceRarId;

        private bool readyToSend;

        private object nullableEgaisWriteoffType;

        private List<object> items;

        private bool isEditable;

        private object internalDocuments;

        private EgaisShopWriteoffType egaisWriteoffType;

        private object egaisRegister;

        private Guid documentRegId;

        private string documentNumber;

        private string documentFullCaption;

        private Guid departmentId;

        private object dateLastAutomaticUpdate;

        private DateTime? dateIncoming;

        private string comment;

        private bool allowCreateShopIncomingByWriteoff;

        public EgaisShopWriteoff()
        {
        }

        public bool AllowCreateShopIncomingByWriteoff
        {
            get { return allowCreateShopIncomingByWriteoff; }
            set { allowCreateShopIncomingByWriteoff = value; }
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

        public object DateLastAutomaticUpdate
        {
            get { return dateLastAutomaticUpdate; }
            set { dateLastAutomaticUpdate = value; }
        }

        public Guid DepartmentId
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

        public Guid DocumentRegId
        {
            get { return documentRegId; }
            set { documentRegId = value; }
        }

        public object EgaisRegister
        {
            get { return egaisRegister; }
            set { egaisRegister = value; }
        }

        public EgaisShopWriteoffType EgaisWriteoffType
        {
            get { return egaisWriteoffType; }
            set { egaisWriteoffType = value; }
        }

        public object InternalDocuments
        {
            get { return internalDocuments; }
            set { internalDocuments = value; }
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

        public object NullableEgaisWriteoffType
        {
            get { return nullableEgaisWriteoffType; }
            set { nullableEgaisWriteoffType = value; }
        }

        public bool ReadyToSend
        {
            get { return readyToSend; }
            set { readyToSend = value; }
        }

        public string SourceRarId
        {
            get { return sourceRarId; }
            set { sourceRarId = value; }
        }

        public object Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
