using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("StubDocument")]
    public class StubDocument
    {
        private string documentNumber;

        private HashSet<DepartmentEntity> departments;

        private object dateIncoming;

        public StubDocument()
        {
        }

        public object DateIncoming
        {
            get { return dateIncoming; }
            set { dateIncoming = value; }
        }

        public HashSet<DepartmentEntity> Departments
        {
            get { return departments; }
            set { departments = value; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }
    }
}
