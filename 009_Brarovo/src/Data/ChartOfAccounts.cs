using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ChartOfAccounts")]
    public class ChartOfAccounts
    {
        private Account suppliersAccount;

        private Account salaryExpense;

        private Account revenuesWithoutDiscountsAccount;

        private Account revenuesAccount;

        private Account revenueIncoming;

        private Account otherIncome;

        private Account employeesFreeFood;

        private Account employeeCurrentLiabilities;

        private Account costOfGoodsSold;

        private Account clientDeposits;

        private Account cashInTheWay;

        private Account bankAssets;

        public ChartOfAccounts()
        {
        }

        public Account BankAssets
        {
            get { return bankAssets; }
            set { bankAssets = value; }
        }

        public Account CashInTheWay
        {
            get { return cashInTheWay; }
            set { cashInTheWay = value; }
        }

        public Account ClientDeposits
        {
            get { return clientDeposits; }
            set { clientDeposits = value; }
        }

        public Account CostOfGoodsSold
        {
            get { return costOfGoodsSold; }
            set { costOfGoodsSold = value; }
        }

        public Account EmployeeCurrentLiabilities
        {
            get { return employeeCurrentLiabilities; }
            set { employeeCurrentLiabilities = value; }
        }

        public Account EmployeesFreeFood
        {
            get { return employeesFreeFood; }
            set { employeesFreeFood = value; }
        }

        public Account OtherIncome
        {
            get { return otherIncome; }
            set { otherIncome = value; }
        }

        public Account RevenueIncoming
        {
            get { return revenueIncoming; }
            set { revenueIncoming = value; }
        }

        public Account RevenuesAccount
        {
            get { return revenuesAccount; }
            set { revenuesAccount = value; }
        }

        public Account RevenuesWithoutDiscountsAccount
        {
            get { return revenuesWithoutDiscountsAccount; }
            set { revenuesWithoutDiscountsAccount = value; }
        }

        public Account SalaryExpense
        {
            get { return salaryExpense; }
            set { salaryExpense = value; }
        }

        public Account SuppliersAccount
        {
            get { return suppliersAccount; }
            set { suppliersAccount = value; }
        }
    }
}
