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

        private bool readyToSend;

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

        public object TicketRejectData
        {
            get { return ticketRejectData; }
            set { ticketRejectData = value; }
        }
    }
}
