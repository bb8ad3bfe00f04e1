using System;
using System.Collections.Generic;

namespace Brarovo.Data
{
    /// <summary>Finding a product's container by its id.</summary>
    public static class ContainerExtensions
    {
        /// <summary>The container with this id, or null when the list has none.</summary>
        public static Container GetContainer(this IEnumerable<Container> containers, Guid id)
        {
            if (containers == null)
                return null;
            foreach (var container in containers)
            {
                if (container != null && container.Id == id)
                    return container;
            }
            return null;
        }
    }
}
