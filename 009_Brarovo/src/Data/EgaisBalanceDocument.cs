using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisBalanceDocument")]
    public class EgaisBalanceDocument : EgaisAbstractDocument
    {
        private object ticketRejectData;

        private string sourceRarId;

        private string sentErrorMessage;

        private bool readyToSend;

        private List<object> items;

        private string documentStatusStr;

        private string documentNumber;

        private Guid departmentId;

        private DepartmentEntity department;

        private DateTime? dateIncoming;

        private object balanceType;

        private object balanceStatus;

        private bool allowCreateWriteoffFromShop;

        private bool allowCreateTransferToShop;

        private bool allowCreateTransferFromShop;

        public EgaisBalanceDocument()
        {
        }

        public bool AllowCreateTransferFromShop
        {
            get { return allowCreateTransferFromShop; }
            set { allowCreateTransferFromShop = value; }
        }

        public bool AllowCreateTransferToShop
        {
            get { return allowCreateTransferToShop; }
            set { allowCreateTransferToShop = value; }
        }

        public bool AllowCreateWriteoffFromShop
        {
            get { return allowCreateWriteoffFromShop; }
            set { allowCreateWriteoffFromShop = value; }
        }

        public object BalanceStatus
        {
            get { return balanceStatus; }
            set { balanceStatus = value; }
        }

        public object BalanceType
        {
            get { return balanceType; }
            set { balanceType = value; }
        }

        public DateTime? DateIncoming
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

        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }

        public string DocumentStatusStr
        {
            get { return documentStatusStr; }
            set { documentStatusStr = value; }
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

        public string SentErrorMessage
        {
            get { return sentErrorMessage; }
            set { sentErrorMessage = value; }
        }

        public string SourceRarId
        {
            get { return sourceRarId; }
            set { sourceRarId = value; }
        }

        public object TicketRejectData
        {
            get { return ticketRejectData; }
            set { ticketRejectData = value; }
        }
    }
}
