using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CafeSessionProperties")]
    public class CafeSessionProperties
    {
        private string number;

        private Group group;

        public CafeSessionProperties()
        {
        }

        public Group Group
        {
            get { return group; }
            set { group = value; }
        }

        public string Number
        {
            get { return number; }
            set { number = value; }
        }
    }
}
