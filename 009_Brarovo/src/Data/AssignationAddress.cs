using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AssignationAddress")]
    public class AssignationAddress
    {
        private string building;

        private string city;

        private string house;

        private string raw;

        private string street;

        public AssignationAddress()
        {
        }

        public string Building
        {
            get { return building; }
            set { building = value; }
        }

        public string City
        {
            get { return city; }
            set { city = value; }
        }

        public string House
        {
            get { return house; }
            set { house = value; }
        }

        public string Raw
        {
            get { return raw; }
            set { raw = value; }
        }

        public string Street
        {
            get { return street; }
            set { street = value; }
        }
    }
}
