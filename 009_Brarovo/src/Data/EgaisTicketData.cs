using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Ticket of EGAIS about a sent document: when and how it was received or processed.</summary>
    [DataClass("EgaisTicketData")]
    public class EgaisTicketData
    {
        private DateTime? date;

        private string comment;

        private string operation;

        private EgaisResultStatus status;

        public EgaisTicketData()
        {
        }

        public DateTime? Date
        {
            get { return date; }
            set { date = value; }
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public string Operation
        {
            get { return operation; }
            set { operation = value; }
        }

        public EgaisResultStatus Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
