using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisRequestRepeal")]
    public class EgaisRequestRepeal : EgaisAbstractInternalDocument
    {
        private object status;

        private string sourceRarId;

        private string repealedRegId;

        private string repealedIncomingRequestNumber;

        private EgaisDocumentTypes repealedDocumentType;

        private object repealStatus;

        private bool readyToSend;

        private List<object> items;

        private bool isSendable;

        private bool isEditable;

        private bool isConfirmable;

        private Guid documentRegId;

        private string documentNumber;

        private Guid departmentId;

        private DateTime? dateIncoming;

        public EgaisRequestRepeal()
        {
        }

        public EgaisRequestRepeal(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8)
        {
        }

        public DateTime? DateIncoming
        {
            get { return dateIncoming; }
            set { dateIncoming = value; }
        }

        public Guid DepartmentId
        {
            get { return departmentId; }
            set { departmentId = value; }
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

        public bool IsConfirmable
        {
            get { return isConfirmable; }
            set { isConfirmable = value; }
        }

        public bool IsEditable
        {
            get { return isEditable; }
            set { isEditable = value; }
        }

        public bool IsSendable
        {
            get { return isSendable; }
            set { isSendable = value; }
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

        public object RepealStatus
        {
            get { return repealStatus; }
            set { repealStatus = value; }
        }

        public EgaisDocumentTypes RepealedDocumentType
        {
            get { return repealedDocumentType; }
            set { repealedDocumentType = value; }
        }

        public string RepealedIncomingRequestNumber
        {
            get { return repealedIncomingRequestNumber; }
            set { repealedIncomingRequestNumber = value; }
        }

        public string RepealedRegId
        {
            get { return repealedRegId; }
            set { repealedRegId = value; }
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
