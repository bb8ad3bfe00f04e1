using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AbstractScheduledPaymentRequest")]
    public class AbstractScheduledPaymentRequest : IDeletable
    {
        private Account writeoffAccount;

        private decimal sum;

        private DateTime start;

        private ScheduledPeriod period;

        private ScheduledPaymentType paymentType;

        private string name;

        private Guid id;

        private Account expenseAccount;

        private DateTime end;

        private string documentNumber;

        private HashSet<DepartmentEntity> departments;

        private bool deleted;

        private User counteragent;

        private Conception conception;

        private CashFlowCategory cashFlowCategory;

        public AbstractScheduledPaymentRequest()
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

        public AbstractScheduledPaymentRequest Copy()
        {
            var copy = (AbstractScheduledPaymentRequest)MemberwiseClone();
            copy.departments = departments == null ? null : new HashSet<DepartmentEntity>(departments);
            return copy;
        }

        public User Counteragent
        {
            get { return counteragent; }
            set { counteragent = value; }
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public HashSet<DepartmentEntity> Departments
        {
            get { return departments; }
            set { departments = value; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }

        public string Number => documentNumber;

        /// <summary>The date of a one-off request, or its first and last date.</summary>
        public string DateText => start == end ? start.ToShortDateString() : start.ToShortDateString() + " - " + end.ToShortDateString();

        /// <summary>No departments stand for all of them.</summary>
        public string DepartmentsText => ((IEnumerable<DepartmentEntity>)departments ?? EntityManager.INSTANCE.GetAllNotDeleted<DepartmentEntity>()).Select(department => department.NameLocal).JoinWithComma();

        public DateTime End
        {
            get { return end; }
            set { end = value; }
        }

        public Account ExpenseAccount
        {
            get { return expenseAccount; }
            set { expenseAccount = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public ScheduledPaymentType PaymentType
        {
            get { return paymentType; }
            set { paymentType = value; }
        }

        public ScheduledPeriod Period
        {
            get { return period; }
            set { period = value; }
        }

        public DateTime Start
        {
            get { return start; }
            set { start = value; }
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
