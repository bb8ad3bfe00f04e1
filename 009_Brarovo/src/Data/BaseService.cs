using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BaseService")]
    public class BaseService : AbstractInvoiceDocument
    {
        private User supplier;

        private DocumentStatus status;

        private Account revenueAccount;

        private List<object> items;

        private bool isDuplicate;

        private bool isAutomatic;

        private string invoice;

        private string incomingDocumentNumber;

        private DateTime? incomingDate;

        private User employeePassToAccount;

        private DateTime? dueDate;

        private DocumentType documentType;

        private string documentNumber;

        private string docNumber;

        private DepartmentEntity department;

        private object defaultStore;

        private DateTime dateIncoming;

        private DateTime? contractDate;

        private object conception;

        private string comment;

        public BaseService()
        {
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public object Conception
        {
            get { return conception; }
            set { conception = value; }
        }

        public DateTime? ContractDate
        {
            get { return contractDate; }
            set { contractDate = value; }
        }

        public DateTime DateIncoming
        {
            get { return dateIncoming; }
            set { dateIncoming = value; }
        }

        public object DefaultStore
        {
            get { return defaultStore; }
            set { defaultStore = value; }
        }

        public DepartmentEntity Department
        {
            get { return department; }
            set { department = value; }
        }

        public string DocNumber
        {
            get { return docNumber; }
            set { docNumber = value; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }

        public DocumentType DocumentType
        {
            get { return documentType; }
            set { documentType = value; }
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

        public bool IsAutomatic
        {
            get { return isAutomatic; }
            set { isAutomatic = value; }
        }

        public bool IsDuplicate
        {
            get { return isDuplicate; }
            set { isDuplicate = value; }
        }

        public List<object> Items
        {
            get { return items; }
            set { items = value; }
        }

        public Account RevenueAccount
        {
            get { return revenueAccount; }
            set { revenueAccount = value; }
        }

        public DocumentStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        public User Supplier
        {
            get { return supplier; }
            set { supplier = value; }
        }
    }
}
