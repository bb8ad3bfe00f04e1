using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PayInOutEvent")]
    public class PayInOutEvent : BrarovoEvent
    {
        private decimal? sum;

        private CafeSessionProperties session;

        private User cashier;

        private CashRegister cashRegister;

        private AuthData auth;

        private DateTime? actualDate;

        public PayInOutEvent()
        {
        }

        public DateTime? ActualDate
        {
            get { return actualDate; }
            set { actualDate = value; }
        }

        public AuthData Auth
        {
            get { return auth; }
            set { auth = value; }
        }

        public CashRegister CashRegister
        {
            get { return cashRegister; }
            set { cashRegister = value; }
        }

        public User Cashier
        {
            get { return cashier; }
            set { cashier = value; }
        }

        public CafeSessionProperties Session
        {
            get { return session; }
            set { session = value; }
        }

        public decimal? Sum
        {
            get { return sum; }
            set { sum = value; }
        }
    }
}
