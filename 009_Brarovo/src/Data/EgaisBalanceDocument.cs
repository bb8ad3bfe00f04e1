using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Request of the balances of the store or shop register, with the balances received.</summary>
    [DataClass("EgaisBalanceDocument")]
    public class EgaisBalanceDocument : EgaisAbstractDocument
    {
        private EgaisBalanceDocumentType balanceType = EgaisBalanceDocumentType.STORE;

        private EgaisBalanceDocumentStatus balanceStatus = EgaisBalanceDocumentStatus.NO_ACK;

        private string sourceRarId;

        private EgaisTicketData ticketRejectData;

        private bool allowCreateTransferFromShop;

        private bool allowCreateTransferToShop;

        private bool allowCreateWriteoffFromShop;

        public EgaisBalanceDocument()
        {
            Type = EgaisDocumentTypes.EGAIS_BALANCE;
        }

        public EgaisBalanceDocumentType BalanceType
        {
            get { return balanceType; }
            set { balanceType = value; }
        }

        public EgaisBalanceDocumentStatus BalanceStatus
        {
            get { return balanceStatus; }
            set { balanceStatus = value; }
        }

        public string SourceRarId
        {
            get { return sourceRarId; }
            set { sourceRarId = value; }
        }

        public EgaisTicketData TicketRejectData
        {
            get { return ticketRejectData; }
            set { ticketRejectData = value; }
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

        public bool ReadyToSend
        {
            get { return balanceStatus != null && balanceStatus.Editable && !Deleted; }
        }
    }
}
