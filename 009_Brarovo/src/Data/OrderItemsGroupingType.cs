using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// How order items are grouped on the front (values other than GUESTS are a plain reading: the code names none).
    /// </summary>
    [DataClass("OrderItemsGroupingType")]
    public class OrderItemsGroupingType
    {
        public static readonly OrderItemsGroupingType GUESTS = new OrderItemsGroupingType("GUESTS");
        public static readonly OrderItemsGroupingType COURSES = new OrderItemsGroupingType("COURSES");

        public static readonly OrderItemsGroupingType[] VALUES = { GUESTS, COURSES };

        private readonly string name;

        private OrderItemsGroupingType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
