using System;
using Brarovo.UI.Common.Controls.Completion;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Создает модель ProductNumCompletionModel используя BrarovoCompletionModels.
    /// Фильтрует по переданному в конструктор булевскому делегату <see cref="baseStrictFilter"/>, если такой был передан в конструктор.
    /// </summary>
    public class ProductNumCompletionModelEngine : ICompletionModelEngine
    {
        readonly Predicate<object> baseStrictFilter;
        
        /// <summary>
        /// Жесткий фильтр не определен
        /// </summary>
        public ProductNumCompletionModelEngine()
        {
        }
        
        /// <summary>
        /// Устанавилвает жесткий фильтр
        /// </summary>
        /// <param name="baseStrictFilter">Фильтр</param>
        public ProductNumCompletionModelEngine(Predicate<object> baseStrictFilter)
            : this()
        {
            this.baseStrictFilter = baseStrictFilter;
        }

        /// <summary>
        /// Строит модель, применяет опционально жесткий фильтр, заданный конструктором при инициализации
        /// </summary>
        public ICompletionDataModel BaseModel()
        {
            var result = BrarovoCompletionModels.INSTANCE.CreateProductCode();
            if (baseStrictFilter != null)
                result.AddHardFilter(true, string.Empty, baseStrictFilter);
            return result;
        }

        /// <summary>
        /// Возвращает модель с примененными фильтрами - жестким(по умолчанию) и заданным в параметре
        /// </summary>
        /// <param name="productTypes">Фильтрация по ProductType</param>
        public ICompletionDataModel GetFilteredModel(List<ProductType> productTypes)
        {
            // The cast assumes CreateProductCode returns a ProductNumCompletionModel.
            var result = (ProductNumCompletionModel)BaseModel();
            // A null list leaves only the constructor filter in place. An empty list matches no
            // product.
            if (productTypes != null)
            {
                result.AddHardFilter(
                    notUseLikeSearch: true,
                    columnNameForLikeSearchThatContainsSearchingString: "",
                    hardFilter: product => productTypes.Contains(((ProductNumCompletionData)product).Product.Type));
            }
            return result;
        }
    }
}
