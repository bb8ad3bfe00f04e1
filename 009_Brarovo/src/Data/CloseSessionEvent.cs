using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CloseSessionEvent")]
    public class CloseSessionEvent : UserActionEvent
    {
        private User user;

        private decimal? sumWriteoffOrders;

        private ClosedSessionStatus sessionStatus;

        private decimal? sessionStartCash;

        private string sessionNumber;

        private User responsibleUser;

        private PointOfSale pointOfSale;

        private decimal? payOut;

        private decimal? payOrders;

        private decimal? payIncome;

        private decimal? payIn;

        private DateTime? openDate;

        private User manager;

        private Guid id;

        private int? fiscalNumber;

        private Department department;

        private DateTime date;

        private Conception conception;

        private DateTime? closeDate;

        private decimal? cashRemain;

        private int cashRegNumber;

        private decimal? cashDiff;

        private DateTime acceptDate;

        public CloseSessionEvent()
        {
        }

        public DateTime AcceptDate
        {
            get { return acceptDate; }
            set { acceptDate = value; }
        }

        public decimal? CashDiff
        {
            get { return cashDiff; }
            set { cashDiff = value; }
        }

        public int CashRegNumber
        {
            get { return cashRegNumber; }
            set { cashRegNumber = value; }
        }

        public decimal? CashRemain
        {
            get { return cashRemain; }
            set { cashRemain = value; }
        }

        public DateTime? CloseDate
        {
            get { return closeDate; }
            set { closeDate = value; }
        }

        public Conception Conception
        {
            get { return conception; }
            set { conception = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public Department Department
        {
            get { return department; }
            set { department = value; }
        }

        public int? FiscalNumber
        {
            get { return fiscalNumber; }
            set { fiscalNumber = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public User Manager
        {
            get { return manager; }
            set { manager = value; }
        }

        public DateTime? OpenDate
        {
            get { return openDate; }
            set { openDate = value; }
        }

        public decimal? PayIn
        {
            get { return payIn; }
            set { payIn = value; }
        }

        public decimal? PayIncome
        {
            get { return payIncome; }
            set { payIncome = value; }
        }

        public decimal? PayOrders
        {
            get { return payOrders; }
            set { payOrders = value; }
        }

        public decimal? PayOut
        {
            get { return payOut; }
            set { payOut = value; }
        }

        public PointOfSale PointOfSale
        {
            get { return pointOfSale; }
            set { pointOfSale = value; }
        }

        public User ResponsibleUser
        {
            get { return responsibleUser; }
            set { responsibleUser = value; }
        }

        public string SessionNumber
        {
            get { return sessionNumber; }
            set { sessionNumber = value; }
        }

        public decimal? SessionStartCash
        {
            get { return sessionStartCash; }
            set { sessionStartCash = value; }
        }

        public ClosedSessionStatus SessionStatus
        {
            get { return sessionStatus; }
            set { sessionStatus = value; }
        }

        public decimal? SumWriteoffOrders
        {
            get { return sumWriteoffOrders; }
            set { sumWriteoffOrders = value; }
        }

        public User User
        {
            get { return user; }
            set { user = value; }
        }
    }
}
