/*
 * Completion model for ProductGroup entities that shows each group by its local name and hides
 * deleted groups through a soft filter.
 */
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Controls.Completion
{
    public class ProductGroupCompletionModel : EntityCompletionDataModel<ProductGroup>
    {
        public ProductGroupCompletionModel()
            : base(pg => pg != null ? pg.NameLocal : "", true)
        {
            AddSoftFilter("", prodGr => !prodGr.Deleted);
        }
    }
}
