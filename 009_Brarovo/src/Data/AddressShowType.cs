using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AddressShowType")]
    public class AddressShowType
    {
        private decimal __Value;

        public static readonly AddressShowType CITY = new AddressShowType("CITY");
        public static readonly AddressShowType INTERNATIONAL = new AddressShowType("INTERNATIONAL");
        public static readonly AddressShowType LEGACY = new AddressShowType("LEGACY");
        public static readonly AddressShowType NOPOSTCODE = new AddressShowType("NOPOSTCODE");

        private readonly string name;

        private AddressShowType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public decimal _Value
        {
            get { return __Value; }
            set { __Value = value; }
        }
    }
}
