using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("TaxationSystem")]
    public class TaxationSystem
    {
        public static readonly TaxationSystem VALUES = new TaxationSystem("VALUES");

        private readonly string name;

        private TaxationSystem(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public static string GetValueOrDefault(object arg0)
        {
            return default(string);
        }

        public static object ParseOrDefault(object arg0)
        {
            return default(object);
        }
    }
}
