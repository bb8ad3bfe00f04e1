using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    public interface IItemWithDishInfo
    {
        decimal? DishAmount { get; set; }
        decimal? DishDiscountSum { get; set; }
        Product DishInfo { get; set; }
        decimal? DishPrice { get; set; }
        decimal? DishSum { get; set; }
        Guid Id { get; set; }
        Guid? ParentId { get; set; }
        Store Store { get; set; }
    }
}
