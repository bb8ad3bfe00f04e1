using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CafeSessionProperties")]
    public class CafeSessionProperties
    {
        private int? number;

        private Guid? id;

        private Group group;

        public CafeSessionProperties()
        {
        }

        public Group Group
        {
            get { return group; }
            set { group = value; }
        }

        public Guid? Id
        {
            get { return id; }
            set { id = value; }
        }

        public int? Number
        {
            get { return number; }
            set { number = value; }
        }
    }
}
