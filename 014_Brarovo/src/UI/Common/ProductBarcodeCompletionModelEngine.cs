using System;
using Brarovo.UI.Common.Controls.Completion;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Создает модель BarcodeProductCompletionModel используя BrarovoCompletionModels.
    /// Фильтрует по переданному в конструктор булевскому делегату <see cref="baseStrictFilter"/>, если такой был передан в конструктор.
    /// </summary>
    public class ProductBarcodeCompletionModelEngine : ICompletionModelEngine
    {
        readonly Predicate<object> baseStrictFilter;

        /// <summary>
        /// Продукты не фильтруются.
        /// </summary>
        public ProductBarcodeCompletionModelEngine()
        {
        }

        /// <summary>
        /// Строит  <see cref="BarcodeProductCompletionModel"/>, фильтрует продукты по переданному делегату.
        /// </summary>
        public ProductBarcodeCompletionModelEngine(Predicate<object> baseStrictFilter)
            : this()
        {
            this.baseStrictFilter = baseStrictFilter;
        }

        public ICompletionDataModel BaseModel()
        {
            var result = BrarovoCompletionModels.INSTANCE.CreateProductBarcode();
            if (baseStrictFilter != null)
                result.AddSoftFilter(true, string.Empty, baseStrictFilter);
            return result;
        }

        public ICompletionDataModel GetFilteredModel(List<ProductType> productTypes)
        {
            // The cast assumes CreateProductBarcode returns a BarcodeProductCompletionModel and
            // throws otherwise.
            var result = (BarcodeProductCompletionModel)BaseModel();
            // A null list applies no type filter. An empty list filters out every product.
            if (productTypes != null)
            {
                result.AddHardFilter(
                    notUseLikeSearch: true,
                    columnNameForLikeSearchThatContainsSearchingString: "",
                    hardFilter: product => productTypes.Contains(((BarcodeCompletionData)product).Product.Type));
            }

            return result;
        }
    }
}
