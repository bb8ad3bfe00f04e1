using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PayInOutEvent")]
    public class PayInOutEvent : BrarovoEvent
    {
        private decimal sum;

        private CafeSessionProperties session;

        private object cashier;

        private object cashRegister;

        private object auth;

        private DateTime actualDate;

        public PayInOutEvent()
        {
        }

        public DateTime ActualDate
        {
            get { return actualDate; }
            set { actualDate = value; }
        }

        public object Auth
        {
            get { return auth; }
            set { auth = value; }
        }

        public object CashRegister
        {
            get { return cashRegister; }
            set { cashRegister = value; }
        }

        public object Cashier
        {
            get { return cashier; }
            set { cashier = value; }
        }

        public CafeSessionProperties Session
        {
            get { return session; }
            set { session = value; }
        }

        public decimal Sum
        {
            get { return sum; }
            set { sum = value; }
        }
    }
}
