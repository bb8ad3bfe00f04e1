using System;

namespace Brarovo.Data
{
    /// <summary>A price-list entry bound to one container of its product.</summary>
    public interface IWithContainerId
    {
        Guid ContainerId { get; }
    }
}
