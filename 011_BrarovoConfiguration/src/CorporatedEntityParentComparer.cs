/*
 * Orders page models so a model comes after its direct parent and top-level models (empty
 * ParentId) come before child ones; all other pairs sort by name, ignoring case.
 */
using System;
using System.Collections.Generic;

namespace Brarovo.Configuration
{
    internal class CorporatedEntityParentComparer : IComparer<IPropertyPageModel>
    {
        public int Compare(IPropertyPageModel x, IPropertyPageModel y)
        {
            if (x.ParentId == y.Id) return 1;
            if (y.ParentId == x.Id) return  -1;
            if (x.ParentId == Guid.Empty && y.ParentId != Guid.Empty) return -1;
            if (y.ParentId == Guid.Empty && x.ParentId != Guid.Empty) return 1;
            
            return String.Compare(x.Name, y.Name, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
