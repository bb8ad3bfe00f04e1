using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OrderTypeFillRequirements")]
    public class OrderTypeFillRequirements
    {
        public static readonly OrderTypeFillRequirements VALUES = new OrderTypeFillRequirements("VALUES");

        private readonly string name;

        private OrderTypeFillRequirements(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
