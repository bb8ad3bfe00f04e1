// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
using System;

namespace Brarovo.Common.DeliveryRestrictions.Models.DeliveryExternalAssignation
{
    public sealed class AssignationOrderItemModifier
    {
        public AssignationOrderItemModifier(Guid id, string product, decimal amount)
        {
            Id = id;
            Product = product;
            Amount = amount;
        }

        public Guid Id { get; }

        public string Product { get; }

        public decimal Amount { get; }
    }
}
