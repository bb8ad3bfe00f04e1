using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisAbstractInternalDocument")]
    public class EgaisAbstractInternalDocument : EgaisAbstractDocument
    {
        private object ticketReceiveData;

        private object ticketProcessData;

        private object status;

        private string sourceRarId;

        private bool readyToSend;

        public EgaisAbstractInternalDocument()
        {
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
