using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalCafeSession")]
    public class ExternalCafeSession
    {
        private int sessionNumber;

        private List<ExternalPayInOut> payOuts = new List<ExternalPayInOut>();

        private List<ExternalOrder> orders = new List<ExternalOrder>();

        private DateInfo operDay;

        private Guid? nativeId;

        private int exportSessionNumber;

        private string departmentId;

        private DateTime? dateTimeOpened;

        private DateTime? dateTimeClosed;

        private string conceptionCode;

        private int cashRegisterNumber;

        public ExternalCafeSession()
        {
        }

        public ExternalCafeSession(int cashRegisterNumber, int sessionNumber, DateTime? dateTimeOpened, DateTime? dateTimeClosed,
            string departmentId, string conceptionCode, DateInfo operDay)
        {
            this.cashRegisterNumber = cashRegisterNumber;
            this.sessionNumber = sessionNumber;
            this.dateTimeOpened = dateTimeOpened;
            this.dateTimeClosed = dateTimeClosed;
            this.departmentId = departmentId;
            this.conceptionCode = conceptionCode;
            this.operDay = operDay;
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

        public int ExportSessionNumber
        {
            get { return exportSessionNumber; }
            set { exportSessionNumber = value; }
        }

        public Guid? NativeId
        {
            get { return nativeId; }
            set { nativeId = value; }
        }

        public DateInfo OperDay
        {
            get { return operDay; }
            set { operDay = value; }
        }

        public List<ExternalOrder> Orders
        {
            get { return orders; }
            set { orders = value; }
        }

        public List<ExternalPayInOut> PayOuts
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
