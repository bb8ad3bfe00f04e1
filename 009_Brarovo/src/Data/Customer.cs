using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("Customer")]
    public class Customer
    {
        private string surnameAndName;

        private string name;

        private Guid id;

        private CounteragentInfo counteragentInfo;

        public Customer()
        {
        }

        public CounteragentInfo CounteragentInfo
        {
            get { return counteragentInfo; }
            set { counteragentInfo = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string SurnameAndName
        {
            get { return surnameAndName; }
            set { surnameAndName = value; }
        }

        public string Surname { get; set; }
    }
}
