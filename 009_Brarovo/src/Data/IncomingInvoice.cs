using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("IncomingInvoice")]
    public class IncomingInvoice : AbstractInvoiceDocument
    {
        private string transportInvoiceNumber;


        private bool? matchesToTheOrder;


        private bool manualDueDate;


        private bool isAdditionalExpensesBySum;


        private string incomingDocumentNumber;

        private DateTime? incomingDate;

        private bool hasAdditionalExpenses;

        private User employeePassToAccount;


        private bool? deliveryOnTime;


        // Защищенный конструктор только для ORM.
        protected IncomingInvoice()
        {
        }

        public IncomingInvoice(Guid id)
            : base(id)
        {
        }


        public bool? DeliveryOnTime
        {
            get { return deliveryOnTime; }
            set { deliveryOnTime = value; }
        }


        public User EmployeePassToAccount
        {
            get { return employeePassToAccount; }
            set { employeePassToAccount = value; }
        }

        public bool HasAdditionalExpenses
        {
            get { return hasAdditionalExpenses; }
            set { hasAdditionalExpenses = value; }
        }

        public DateTime? IncomingDate
        {
            get { return incomingDate; }
            set { incomingDate = value; }
        }

        public string IncomingDocumentNumber
        {
            get { return incomingDocumentNumber; }
            set { incomingDocumentNumber = value; }
        }


        public bool IsAdditionalExpensesBySum
        {
            get { return isAdditionalExpensesBySum; }
            set { isAdditionalExpensesBySum = value; }
        }


        public bool ManualDueDate
        {
            get { return manualDueDate; }
            set { manualDueDate = value; }
        }


        public bool? MatchesToTheOrder
        {
            get { return matchesToTheOrder; }
            set { matchesToTheOrder = value; }
        }


        public string TransportInvoiceNumber
        {
            get { return transportInvoiceNumber; }
            set { transportInvoiceNumber = value; }
        }

        /// <summary>The outgoing invoice of the other department when this invoice is the receiving half of a transfer between departments.</summary>
        public Guid? InternalOutgoingInvoiceId { get; set; }
    }
}
