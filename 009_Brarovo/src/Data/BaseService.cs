using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BaseService")]
    public class BaseService : AbstractInvoiceDocument
    {
        private Account revenueAccount;

        private bool? isAutomatic;

        private string incomingDocumentNumber;

        private DateTime? incomingDate;

        private User employeePassToAccount;

        private string docNumber;

        private DepartmentEntity department;

        private DateTime? contractDate;

        public BaseService()
        {
        }

        public BaseService(Guid id)
            : base(id)
        {
        }

        public DateTime? ContractDate
        {
            get { return contractDate; }
            set { contractDate = value; }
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

        public bool? IsAutomatic
        {
            get { return isAutomatic; }
            set { isAutomatic = value; }
        }

        public Account RevenueAccount
        {
            get { return revenueAccount; }
            set { revenueAccount = value; }
        }
    }
}
