using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Anything the entity cache holds: it is known by its id.
    /// </summary>
    public interface IEntity
    {
        Guid Id { get; }
    }
}
