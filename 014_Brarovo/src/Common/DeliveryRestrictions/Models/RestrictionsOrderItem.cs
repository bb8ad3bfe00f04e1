// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
using System;
using System.Collections.Generic;

namespace Brarovo.Common.DeliveryRestrictions.Models
{
    public sealed class RestrictionsOrderItem
    {
        public RestrictionsOrderItem(Guid id, string product, decimal amount, RestrictionsOrderItemModifier[] modifiers)
        {
            Id = id;
            Product = product;
            Amount = amount;
            Modifiers = modifiers ?? new RestrictionsOrderItemModifier[0];
        }

        public Guid Id { get; }

        public string Product { get; }

        public decimal Amount { get; }

        public IReadOnlyList<RestrictionsOrderItemModifier> Modifiers { get; }
    }
}
