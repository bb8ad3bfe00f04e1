/*
 * Completion model for product categories shown by NameLocal. With the base default, deleted
 * categories are loaded and fail the soft filter.
 */
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common
{
    // модель автокомплита для категорий блюд
    public class ProductCategoryCompletionModel : EntityCompletionDataModel<ProductCategory>
    {
        public ProductCategoryCompletionModel() : base(p => p.NameLocal)
        {
        }
    }
}
