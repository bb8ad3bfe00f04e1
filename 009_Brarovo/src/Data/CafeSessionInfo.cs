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

        private int cashNumber;

        public CafeSessionInfo()
        {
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
