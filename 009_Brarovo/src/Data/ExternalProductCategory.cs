using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalProductCategory")]
    public class ExternalProductCategory
    {
        private string name;

        private int id;

        private bool? deleted;

        public ExternalProductCategory()
        {
        }

        public bool? Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
