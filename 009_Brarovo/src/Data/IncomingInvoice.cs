using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("IncomingInvoice")]
    public class IncomingInvoice : AbstractDocument
    {
        private string transportInvoiceNumber;

        private User supplier;

        private bool? matchesToTheOrder;

        private DateTime? manualPaymentDate;

        private bool manualDueDate;

        private List<object> items;

        private bool isAdditionalExpensesBySum;

        private string invoice;

        private string incomingDocumentNumber;

        private DateTime? incomingDate;

        private bool hasAdditionalExpenses;

        private User employeePassToAccount;

        private DateTime? dueDate;

        private bool? deliveryOnTime;

        private Store defaultStore;

        // Защищенный конструктор только для ORM.
        protected IncomingInvoice()
        {
        }

        public IncomingInvoice(Guid id)
            : base(id)
        {
        }

        public Store DefaultStore
        {
            get { return defaultStore; }
            set { defaultStore = value; }
        }

        public bool? DeliveryOnTime
        {
            get { return deliveryOnTime; }
            set { deliveryOnTime = value; }
        }

        public DateTime? DueDate
        {
            get { return dueDate; }
            set { dueDate = value; }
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

        public string Invoice
        {
            get { return invoice; }
            set { invoice = value; }
        }

        public bool IsAdditionalExpensesBySum
        {
            get { return isAdditionalExpensesBySum; }
            set { isAdditionalExpensesBySum = value; }
        }

        public List<object> Items
        {
            get { return items; }
            set { items = value; }
        }

        public bool ManualDueDate
        {
            get { return manualDueDate; }
            set { manualDueDate = value; }
        }

        public DateTime? ManualPaymentDate
        {
            get { return manualPaymentDate; }
            set { manualPaymentDate = value; }
        }

        public bool? MatchesToTheOrder
        {
            get { return matchesToTheOrder; }
            set { matchesToTheOrder = value; }
        }

        public User Supplier
        {
            get { return supplier; }
            set { supplier = value; }
        }

        public string TransportInvoiceNumber
        {
            get { return transportInvoiceNumber; }
            set { transportInvoiceNumber = value; }
        }
    }
}
