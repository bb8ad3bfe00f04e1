/*
 * Completion model over a caller-supplied product list. Each item's match text is its number. One
 * column shows the local name, sorted ascending, and a second shows the category name. A soft
 * filter keeps only products whose type is not GOODS.
 */
using System.Collections;
using System.Collections.Generic;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.Controls.Completion
{
    public class ProductsCompletionDataModel : SimpleCompletionDataModel
    {
        private readonly List<CompletionColumn> columns = new List<CompletionColumn>();
        public ProductsCompletionDataModel(IList products)
            : base(products)
        {
            // Anything that is not a Product becomes an empty string instead of throwing.
            StringHandler = o =>
                                {
                                    var prod = o as Product;
                                    return prod != null ? prod.Num : string.Empty;
                                };
            
            columns.Add(new CompletionColumn("ProductsCompletionDataModelColumnName", Resources.ProductsCompletionDataModelColumnName,
                                             o => o == null ? string.Empty : ((Product)o).NameLocal, CompletionSortOrder.ASC, CompletionValueType.STRING));
            columns.Add(new CompletionColumn("ProductsCompletionDataModelColumnCategory", Resources.ProductsCompletionDataModelColumnCategory,
                                             o =>
                                             {
                                                 var prod = o as Product;
                                                 // A missing product and a product with no category
                                                 // both give an empty category cell.
                                                 var cat = prod != null ? prod.Category : null;
                                                 return cat != null ? (cat).NameLocal : string.Empty;
                                             }, CompletionSortOrder.NONE, CompletionValueType.STRING));

            // The predicate casts without a null check, so every filtered item must be a non-null
            // Product. The strict flag passed here is not read by SimpleCompletionDataModel.
            AddSoftFilter(false, string.Empty, o => ((Product)o).Type != ProductType.GOODS);
        }

        public override List<CompletionColumn> Columns
        {
            get { return columns; }
        }
    }
}
