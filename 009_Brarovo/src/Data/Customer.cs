using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("Customer")]
    public class Customer
    {
        private string surnameAndName;

        private Guid id;

        public Customer()
        {
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public string SurnameAndName
        {
            get { return surnameAndName; }
            set { surnameAndName = value; }
        }
    }
}
