/*
 * Mutable order lines for restriction checks: id, product and amount, plus modifier lines that
 * carry the same fields but no modifiers of their own.
 */
using System;

namespace Brarovo.Delivery.Services.Geocoding
{
    public class RestrictionsOrderItem
    {
        public Guid Id { get; set; }
        public string Product { get; set; }
        public decimal Amount { get; set; }
        public RestrictionsOrderItemModifier[] Modifiers { get; set; }
    }

    public class RestrictionsOrderItemModifier
    {
        public Guid Id { get; set; }
        public string Product { get; set; }
        public decimal Amount { get; set; }
    }
}
