using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Whether the front requires an order type on every order.</summary>
    [DataClass("OrderTypeFillRequirements")]
    public class OrderTypeFillRequirements
    {
        public static readonly OrderTypeFillRequirements OPTIONAL = new OrderTypeFillRequirements("OPTIONAL");
        public static readonly OrderTypeFillRequirements REQUIRED = new OrderTypeFillRequirements("REQUIRED");

        public static readonly OrderTypeFillRequirements[] VALUES = { OPTIONAL, REQUIRED };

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
