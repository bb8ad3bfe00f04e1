/*
 * Product completion model that also offers a given list of supplier products. Its constructor
 * replaces the inherited soft filters with a single non-deleted test and adds a code column. On
 * every read of Data, supplier products not yet in the cached list are appended before the base
 * getter runs.
 */
using System.Collections.Generic;
using Brarovo.Data;
using System.Linq;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Модель для редактирования (выбор) блюд поставщика.
    /// Отличается от обычной модели тем, что добавляются (только если их там нет)
    /// блюда поставщика.
    /// </summary>
    public class OuterProductCompletionModel : ProductCompletionModel
    {
        private readonly List<Product> suppliersProducts = new List<Product>();
        public OuterProductCompletionModel()
        {
            removeOuterProducts = false;
            SoftFilters.Clear();
            AddSoftFilter("", prod => !prod.Deleted);
            AddColumn("Product.Num", Resources.OuterProductCompletionModelColumnCode, prod => prod.Num);
        }

        public OuterProductCompletionModel(List<Product> suppliersProducts)
            : this()
        {
            // Replaces the empty default list. The caller's list itself is kept, so later changes
            // to it appear on the next read of Data.
            this.suppliersProducts = suppliersProducts;
        }

        #region Overrides of EntityCompletionDataModel

        public override System.Collections.IList Data
        {
            get
            {
                foreach (var item in suppliersProducts.Where(prod => !data.Contains(prod)))
                {
                    data.Add(item);
                }

                return base.Data;
            }
        }

        #endregion
    }
}
