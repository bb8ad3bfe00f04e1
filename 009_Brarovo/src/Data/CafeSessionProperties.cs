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

        public CafeSessionProperties()
        {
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
