using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("AbstractScheduledPayment")]
    public class AbstractScheduledPayment : CachedEntity, IDeletable
    {
        private Account writeoffAccount;

        private decimal sum;

        private ScheduledPaymentType paymentType;

        private bool paid;

        private bool deleted;

        private string number;

        private string name;

        private Account expenseAccount;

        private DateTime dueDate;

        private DepartmentEntity department;

        private User counteragent;

        private Conception conception;

        private CashFlowCategory cashFlowCategory;

        // Защищенный конструктор только для ORM.
        protected AbstractScheduledPayment()
        {
        }

        public AbstractScheduledPayment(Guid id)
            : base(id)
        {
        }

        public CashFlowCategory CashFlowCategory
        {
            get { return cashFlowCategory; }
            set { cashFlowCategory = value; }
        }

        public Conception Conception
        {
            get { return conception; }
            set { conception = value; }
        }

        public AbstractScheduledPayment Copy()
        {
            var copy = (AbstractScheduledPayment)MemberwiseClone();
            copy.invalidFields = new HashSet<string>(invalidFields);
            return copy;
        }

        public User Counteragent
        {
            get { return counteragent; }
            set { counteragent = value; }
        }

        public DepartmentEntity Department
        {
            get { return department; }
            set { department = value; }
        }

        public DateTime DueDate
        {
            get { return dueDate; }
            set { dueDate = value; }
        }

        public Account ExpenseAccount
        {
            get { return expenseAccount; }
            set { expenseAccount = value; }
        }

        /// <summary>
        /// Names of the properties the last <see cref="Validate"/> found unfilled.
        /// </summary>
        private HashSet<string> invalidFields = new HashSet<string>();

        /// <summary>
        /// True when the last <see cref="Validate"/> found a field that a payment needs before it
        /// can be paid: both accounts, the department, the due date and a positive sum.
        /// </summary>
        public bool IsInvalid()
        {
            return invalidFields.Count > 0;
        }

        /// <summary>
        /// True when the last <see cref="Validate"/> found this property unfilled.
        /// </summary>
        public bool IsInvalid(string fieldName)
        {
            return fieldName != null && invalidFields.Contains(fieldName);
        }

        /// <summary>
        /// Checks the fields a payment needs before it is paid and remembers the unfilled ones.
        /// </summary>
        public void Validate()
        {
            invalidFields.Clear();
            if (writeoffAccount == null) invalidFields.Add("WriteoffAccount");
            if (expenseAccount == null) invalidFields.Add("ExpenseAccount");
            if (department == null) invalidFields.Add("Department");
            if (dueDate == DateTime.MinValue) invalidFields.Add("DueDate");
            if (sum <= 0) invalidFields.Add("Sum");
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Number
        {
            get { return number; }
            set { number = value; }
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public bool Paid
        {
            get { return paid; }
            set { paid = value; }
        }

        public ScheduledPaymentType PaymentType
        {
            get { return paymentType; }
            set { paymentType = value; }
        }

        public decimal Sum
        {
            get { return sum; }
            set { sum = value; }
        }

        public Account WriteoffAccount
        {
            get { return writeoffAccount; }
            set { writeoffAccount = value; }
        }
    }
}
