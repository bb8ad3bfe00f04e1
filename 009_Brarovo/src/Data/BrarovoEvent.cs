using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BrarovoEvent")]
    public class BrarovoEvent
    {
        private Guid id;

        private Department department;

        private DateTime date;

        public BrarovoEvent()
        {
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

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
