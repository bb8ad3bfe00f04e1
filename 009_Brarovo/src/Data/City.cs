using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("City")]
    public class City
    {
        private object id;

        private bool deleted;

        public City()
        {
        }

        public City(object arg0, object arg1)
        {
        }

        public object AsSequence()
        {
            return default(object);
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public object Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
