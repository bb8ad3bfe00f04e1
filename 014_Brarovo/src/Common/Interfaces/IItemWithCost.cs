using System;

namespace Brarovo.Common.Interfaces
{
    /// <summary>
    /// A document line whose cost price is calculated.
    /// </summary>
    public interface IItemWithCost
    {
        Guid Id { get; }

        decimal Amount { get; }
    }
}
