using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisSaleEvent")]
    public class EgaisSaleEvent
    {
        private object status;

        private object shift;

        private object processingError;

        private string number;

        private Guid id;

        private string documentNumber;

        private Guid? documentId;

        private bool deleted;

        private DateTime? dateFirstTry;

        private DateTime date;

        private object cashRegister;

        private object barman;

        public EgaisSaleEvent()
        {
        }

        public object Barman
        {
            get { return barman; }
            set { barman = value; }
        }

        public object CashRegister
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

        public object ProcessingError
        {
            get { return processingError; }
            set { processingError = value; }
        }

        public object Shift
        {
            get { return shift; }
            set { shift = value; }
        }

        public object Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
