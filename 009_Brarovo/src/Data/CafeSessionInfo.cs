using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CafeSessionInfo")]
    public class CafeSessionInfo
    {
        private Guid? sessionId;

        private DateTime? operationDay;

        private int number;

        private User manager;

        private int cashNumber;

        public CafeSessionInfo()
        {
        }

        /// <summary>
        /// The session's number on its cash register.
        /// </summary>
        public int Number
        {
            get { return number; }
            set { number = value; }
        }

        /// <summary>
        /// The user who opened the session.
        /// </summary>
        public User Manager
        {
            get { return manager; }
            set { manager = value; }
        }

        public int CashNumber
        {
            get { return cashNumber; }
            set { cashNumber = value; }
        }

        public DateTime? OperationDay
        {
            get { return operationDay; }
            set { operationDay = value; }
        }

        public Guid? SessionId
        {
            get { return sessionId; }
            set { sessionId = value; }
        }
    }
}
