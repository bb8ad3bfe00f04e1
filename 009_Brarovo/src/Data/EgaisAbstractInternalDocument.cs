using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisAbstractInternalDocument")]
    public class EgaisAbstractInternalDocument
    {
        private object ticketReceiveData;

        private object ticketProcessData;

        private object status;

        private string sourceRarId;

        private bool readyToSend;

        private List<object> items;

        private bool isEditable;

        private string documentStatusStr;

        private Guid documentRegId;

        private string documentNumber;

        private string documentFullCaption;

        private Guid departmentId;

        private DepartmentEntity department;

        private DateTime dateIncoming;

        public EgaisAbstractInternalDocument()
        {
        }

        public DateTime DateIncoming
        {
            get { return dateIncoming; }
            set { dateIncoming = value; }
        }

        public DepartmentEntity Department
        {
            get { return department; }
            set { department = value; }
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

        public string DocumentStatusStr
        {
            get { return documentStatusStr; }
            set { documentStatusStr = value; }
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

        public object TicketProcessData
        {
            get { return ticketProcessData; }
            set { ticketProcessData = value; }
        }

        public object TicketReceiveData
        {
            get { return ticketReceiveData; }
            set { ticketReceiveData = value; }
        }
    }
}
