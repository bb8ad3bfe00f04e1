using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalProfitTaking")]
    public class ExternalProfitTaking : ExternalDocument
    {
        private int sessionNumber;

        private string conceptionCode;

        private int cashRegisterNumber;

        public ExternalProfitTaking()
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

        private string departmentId;

        /// <summary>The department (its id as text) whose session the profit taking closes.</summary>
        public string DepartmentId
        {
            get { return departmentId; }
            set { departmentId = value; }
        }

        public string GetDepartmentId()
        {
            return departmentId;
        }

        public int SessionNumber
        {
            get { return sessionNumber; }
            set { sessionNumber = value; }
        }
    }
}
