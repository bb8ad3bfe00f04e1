using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisSaleEvent")]
    public class EgaisSaleEvent
    {
        private EgaisSaleEventStatus status;

        private string shift;

        private string processingError;

        private string number;

        private Guid id;

        private string documentNumber;

        private Guid? documentId;

        private bool deleted;

        private DateTime? dateFirstTry;

        private DateTime date;

        private string cashRegister;

        private User barman;

        public EgaisSaleEvent()
        {
        }

        public User Barman
        {
            get { return barman; }
            set { barman = value; }
        }

        public string CashRegister
        {
            get { return cashRegister; }
            set { cashRegister = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public DateTime? DateFirstTry
        {
            get { return dateFirstTry; }
            set { dateFirstTry = value; }
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public Guid? DocumentId
        {
            get { return documentId; }
            set { documentId = value; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Number
        {
            get { return number; }
            set { number = value; }
        }

        public string ProcessingError
        {
            get { return processingError; }
            set { processingError = value; }
        }

        public string Shift
        {
            get { return shift; }
            set { shift = value; }
        }

        public EgaisSaleEventStatus Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
