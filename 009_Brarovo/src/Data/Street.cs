using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("Street")]
    public class Street
    {
        private Guid id;

        private bool deleted;

        private City city;

        public Street()
        {
        }

        public Street(object arg0, object arg1, object arg2)
        {
        }

        public City City
        {
            get { return city; }
            set { city = value; }
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
