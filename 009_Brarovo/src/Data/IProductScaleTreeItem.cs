using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    public interface IProductScaleTreeItem
    {
        bool Deleted { get; set; }
        bool IsParentDeleted { get; set; }
        Guid Id { get; }
        Guid? ParentId { get; set; }
        ProductScale Scale { get; set; }
    }
}
