using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CafeSessionProperties")]
    public class CafeSessionProperties
    {
        private string number;

        private Guid id;

        private Group group;

        public CafeSessionProperties()
        {
        }

        public Group Group
        {
            get { return group; }
            set { group = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Number
        {
            get { return number; }
            set { number = value; }
        }
    }
}
