using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AssignationAddress")]
    public class AssignationAddress
    {
        private Street street;

        private object raw;

        private object house;

        private City city;

        private object building;

        public AssignationAddress()
        {
        }

        public object Building
        {
            get { return building; }
            set { building = value; }
        }

        public City City
        {
            get { return city; }
            set { city = value; }
        }

        public object House
        {
            get { return house; }
            set { house = value; }
        }

        public object Raw
        {
            get { return raw; }
            set { raw = value; }
        }

        public Street Street
        {
            get { return street; }
            set { street = value; }
        }
    }
}
