// Stand-in for a model of the shared delivery-restrictions library (not in this repository).
using System;

namespace Brarovo.Common.DeliveryRestrictions.Models.DeliveryExternalAssignation
{
    public sealed class AssignationOrderItem
    {
        public AssignationOrderItem(Guid id, string product, decimal amount, AssignationOrderItemModifier[] modifiers)
        {
            Id = id;
            Product = product;
            Amount = amount;
            Modifiers = modifiers ?? new AssignationOrderItemModifier[0];
        }

        public Guid Id { get; }

        public string Product { get; }

        public decimal Amount { get; }

        public AssignationOrderItemModifier[] Modifiers { get; }
    }
}
