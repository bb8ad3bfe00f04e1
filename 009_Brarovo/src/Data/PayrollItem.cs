using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// One employee's line of a payroll: the balance at the start of the period, what was earned,
    /// retained and paid in it; the final balance is the start balance plus earnings less what was
    /// paid and retained.
    /// </summary>
    [DataClass("PayrollItem")]
    public class PayrollItem
    {
        private User employee;

        private decimal? initialBalance;

        private decimal? earnings;

        private decimal? retained;

        private decimal? payed;

        public PayrollItem()
        {
        }

        public PayrollItem(User employee)
        {
            this.employee = employee;
        }

        public User Employee
        {
            get { return employee; }
            set { employee = value; }
        }

        public decimal? InitialBalance
        {
            get { return initialBalance; }
            set { initialBalance = value; }
        }

        public decimal? Earnings
        {
            get { return earnings; }
            set { earnings = value; }
        }

        public decimal? Retained
        {
            get { return retained; }
            set { retained = value; }
        }

        public decimal? Payed
        {
            get { return payed; }
            set { payed = value; }
        }

        public decimal FinalBalance
        {
            get { return (initialBalance ?? 0) + (earnings ?? 0) - (payed ?? 0) - (retained ?? 0); }
        }
    }
}
