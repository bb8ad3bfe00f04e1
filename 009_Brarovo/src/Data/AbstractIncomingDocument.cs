using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AbstractIncomingDocument")]
    public class AbstractIncomingDocument
    {
        private object supplier;

        private decimal sum;

        private string number;

        private DateTime manualPaymentDate;

        private List<object> items;

        private string incomingDocumentNumber;

        private DateTime incomingDate;

        private DateTime docDepartmentTo;

        private object dateIncoming;

        private string comment;

        public AbstractIncomingDocument()
        {
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public object DateIncoming
        {
            get { return dateIncoming; }
            set { dateIncoming = value; }
        }

        public DateTime DocDepartmentTo
        {
            get { return docDepartmentTo; }
            set { docDepartmentTo = value; }
        }

        public DateTime IncomingDate
        {
            get { return incomingDate; }
            set { incomingDate = value; }
        }

        public string IncomingDocumentNumber
        {
            get { return incomingDocumentNumber; }
            set { incomingDocumentNumber = value; }
        }

        public List<object> Items
        {
            get { return items; }
            set { items = value; }
        }

        public DateTime ManualPaymentDate
        {
            get { return manualPaymentDate; }
            set { manualPaymentDate = value; }
        }

        public string Number
        {
            get { return number; }
            set { number = value; }
        }

        public decimal Sum
        {
            get { return sum; }
            set { sum = value; }
        }

        public object Supplier
        {
            get { return supplier; }
            set { supplier = value; }
        }
    }
}
