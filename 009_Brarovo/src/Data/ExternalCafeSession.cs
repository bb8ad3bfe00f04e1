using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalCafeSession")]
    public class ExternalCafeSession
    {
        private int sessionNumber;

        private object payOuts;

        private List<object> orders;

        private object operDay;

        private Guid nativeId;

        private string exportSessionNumber;

        private string departmentId;

        private DateTime? dateTimeOpened;

        private DateTime? dateTimeClosed;

        private string conceptionCode;

        private int cashRegisterNumber;

        public ExternalCafeSession()
        {
        }

        public ExternalCafeSession(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6)
        {
        }

        public int CashRegisterNumber
        {
            get { return cashRegisterNumber; }
            set { cashRegisterNumber = value; }
        }

        public string ConceptionCode
        {
            get { return conceptionCode; }
            set { conceptionCode = value; }
        }

        public DateTime? DateTimeClosed
        {
            get { return dateTimeClosed; }
            set { dateTimeClosed = value; }
        }

        public DateTime? DateTimeOpened
        {
            get { return dateTimeOpened; }
            set { dateTimeOpened = value; }
        }

        public string DepartmentId
        {
            get { return departmentId; }
            set { departmentId = value; }
        }

        public string ExportSessionNumber
        {
            get { return exportSessionNumber; }
            set { exportSessionNumber = value; }
        }

        public Guid NativeId
        {
            get { return nativeId; }
            set { nativeId = value; }
        }

        public object OperDay
        {
            get { return operDay; }
            set { operDay = value; }
        }

        public List<object> Orders
        {
            get { return orders; }
            set { orders = value; }
        }

        public object PayOuts
        {
            get { return payOuts; }
            set { payOuts = value; }
        }

        public int SessionNumber
        {
            get { return sessionNumber; }
            set { sessionNumber = value; }
        }
    }
}
