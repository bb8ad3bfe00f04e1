using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Helpers;
using System;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Схема сортировки продуктов для ProductCompletionModelEngine.
    /// </summary>
    public class DishGoodModifierPreparedSortOrder : IProductCompletionModelSortOrder
    {
        /// <summary>
        /// A new dictionary is built on each read, so callers may change it freely. Lower numbers
        /// sort first: dish, goods, modifier, prepared, outer, service, then rate.
        /// </summary>
        public Dictionary<ProductType, int> SortOrder
        {
            get
            {
                var result = new Dictionary<ProductType, int>();
                result[ProductType.DISH] = 0;
                result[ProductType.GOODS] = 1;
                result[ProductType.MODIFIER] = 2;
                result[ProductType.PREPARED] = 3;
                result[ProductType.OUTER] = 4;
                result[ProductType.SERVICE] = 5;
                // Rate is given 7 and no type gets 6, so the rank is not contiguous. Only the
                // relative order matters.
                result[ProductType.RATE] = 7;
                return result;
            }
        }
    }

    /// <summary>
    /// Схема сортировки продуктов для ProductCompletionModelEngine.
    /// </summary>
    public class GoodPreparedDishModiferSortOrder : IProductCompletionModelSortOrder
    {
        /// <summary>
        /// Goods come first, then prepared, dish, modifier, service, outer and rate. No type is
        /// given 6 here either.
        /// </summary>
        public Dictionary<ProductType, int> SortOrder
        {
            get
            {
                var result = new Dictionary<ProductType, int>();
                result[ProductType.RATE] = 7;
                result[ProductType.OUTER] = 5;
                result[ProductType.SERVICE] = 4;
                result[ProductType.MODIFIER] = 3;
                result[ProductType.DISH] = 2;
                result[ProductType.PREPARED] = 1;
                result[ProductType.GOODS] = 0;
                return result;
            }
        }
    }

    /// <summary>
    /// Схема сортировки продуктов для ProductCompletionModelEngine.
    /// </summary>
    public class GoodPreparedModiferSortOrder : IProductCompletionModelSortOrder
    {
        /// <summary>
        /// Same as GoodPreparedDishModiferSortOrder except that modifier (2) now comes before dish
        /// (3).
        /// </summary>
        public Dictionary<ProductType, int> SortOrder
        {
            get
            {
                var result = new Dictionary<ProductType, int>();
                result[ProductType.RATE] = 7;
                result[ProductType.OUTER] = 5;
                result[ProductType.SERVICE] = 4;
                result[ProductType.DISH] = 3;
                result[ProductType.MODIFIER] = 2;
                result[ProductType.PREPARED] = 1;
                result[ProductType.GOODS] = 0;

                return result;
            }
        }
    }

    /// <summary>
    /// Схема сортировки продуктов для ProductCompletionModelEngine.
    /// </summary>
    public class PreparedDishGoodModiferSortOrder : IProductCompletionModelSortOrder
    {
        /// <summary>
        /// Prepared comes first, then dish, goods, modifier, service, outer and rate.
        /// </summary>
        public Dictionary<ProductType, int> SortOrder
        {
            get
            {
                var result = new Dictionary<ProductType, int>();
                result[ProductType.RATE] = 7;
                result[ProductType.OUTER] = 5;
                result[ProductType.SERVICE] = 4;
                result[ProductType.MODIFIER] = 3;
                result[ProductType.GOODS] = 2;
                result[ProductType.DISH] = 1;
                result[ProductType.PREPARED] = 0;
                return result;
            }
        }
    }

    /// <summary>
    /// Схема сортировки продуктов для ProductCompletionModelEngine.
    /// </summary>
    public class OuterGoodPreparedDishSortOrder : IProductCompletionModelSortOrder
    {
        /// <summary>
        /// Outer moves to the front at 0, and service drops to 5 after modifier.
        /// </summary>
        public Dictionary<ProductType, int> SortOrder
        {
            get
            {
                var result = new Dictionary<ProductType, int>();
                result[ProductType.RATE] = 7;
                result[ProductType.SERVICE] = 5;
                result[ProductType.MODIFIER] = 4;
                result[ProductType.DISH] = 3;
                result[ProductType.PREPARED] = 2;
                result[ProductType.GOODS] = 1;
                result[ProductType.OUTER] = 0;
                return result;
            }
        }
    }

    /// <summary>
    /// Создает модель ProductCompletionModel используя BrarovoCompletionModels.
    /// Доступны два способа фильтрации. Один - обязательный. 
    /// Для создания мягкого фильтра необходимо задать его в параметре конструктора <see cref="baseSoftFilter"/>,
    /// больше никаких дополнительных действий для его применения выполнять не требуется
    /// </summary>
    public class ProductCompletionModelEngine : ICompletionModelEngine
    {
        readonly IProductCompletionModelSortOrder sortOrder;
        readonly Predicate<Product> baseSoftFilter;
        /// <summary>
        /// Remains default(ProductType) when the constructor used does not set it.
        /// </summary>
        readonly ProductType defaultProductTypeInEditorForm;

        /// <summary>
        /// Продукты не фильтруются, сортировка не определена.
        /// </summary>
        public ProductCompletionModelEngine()
        {
        }

        /// <summary>
        /// Продукты не фильтруются, определен тип продуктов по умолчанию в форме редактора и схема сортировки
        /// </summary>
        /// <param name="defaultProductTypeInEditorForm">Тип продуктов в форме редактора</param>
        /// <param name="sortOrder">Схема сортировки продуктов</param>
        public ProductCompletionModelEngine(ProductType defaultProductTypeInEditorForm, IProductCompletionModelSortOrder sortOrder)
            : this(sortOrder)
        {
            this.defaultProductTypeInEditorForm = defaultProductTypeInEditorForm;
        }

        /// <summary>
        /// Продукты не фильтруются, но определен способ сортировки
        /// </summary>
        public ProductCompletionModelEngine(IProductCompletionModelSortOrder sortOrder)
            : this()
        {
            this.sortOrder = sortOrder;
        }

        /// <summary>
        /// Строит выбранную модель, применяет дополнительно мягкий фильтр по переданному в конструктор предикату.
        /// </summary>
        public ProductCompletionModelEngine(IProductCompletionModelSortOrder sortOrder, Predicate<Product> baseSoftFilter)
            : this(sortOrder)
        {
            this.baseSoftFilter = baseSoftFilter;
        }

        /// <summary>
        /// Возвращает модель, не фильтруя по ProductTypes
        /// </summary>
        public ICompletionDataModel BaseModel()
        {
            // Each call builds a new model, so filters added here never pile up across calls.
            var result = BrarovoCompletionModels.INSTANCE.CreateProduct(defaultProductTypeInEditorForm);
            if (baseSoftFilter != null)
            {
                result.AddSoftFilter(string.Empty, baseSoftFilter);
            }

            if (sortOrder != null)
            {
                result.AddSortOrder(sortOrder);
            }

            return result;
        }

        /// <summary>
        /// Возвращает выбранную модель, фильтруя ее по переданным ProductTypes
        /// </summary>
        public ICompletionDataModel GetFilteredModel(List<ProductType> productTypes)
        {
            // The cast assumes CreateProduct returns a ProductCompletionModel.
            var result = (ProductCompletionModel)BaseModel();

            //Если список не определен - то фильтр не применяется.
            if (productTypes == null)
            {
                return result;
            }

            // The filtered model returned by AddHardFilter is what callers receive, not the base
            // model.
            var infoFilter =  result.AddHardFilter("", product => productTypes.Contains(product.Type));

            return infoFilter;
        }
    }
}
