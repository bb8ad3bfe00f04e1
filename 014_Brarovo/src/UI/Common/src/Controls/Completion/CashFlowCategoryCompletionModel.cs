/*
 * Completion model for cash flow categories, shown by local name (empty for null), excluding
 * deleted ones.
 */
using Brarovo.Data;

namespace Brarovo.UI.Common.src.Controls.Completion
{
    public class CashFlowCategoryCompletionModel : EntityCompletionDataModel<CashFlowCategory>
    {
        public CashFlowCategoryCompletionModel() : base(c => c != null ? c.NameLocal : "", true)
        {
            AddHardFilter("", c => !c.Deleted);
        }
    }
}
