/*
 * Completion model for SourceNature entities that hides deleted items with a soft filter and sorts
 * ascending by display text. The display text comes from either the base default handler or a
 * handler supplied by the caller.
 */
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.Common.Controls.Completion
{
    public class SourceNatureCompletionModel : EntityCompletionDataModel<SourceNature>
    {
        public SourceNatureCompletionModel()
        {
            AddSoftFilter(Resources.SourceNatureCompletionModelFilterDeleted, sn => !sn.Deleted);
            // Passes the current StringHandler, so sorting follows whatever text handler the base
            // constructor set up.
            AddSorting(StringHandler, CompletionSortOrder.ASC);
        }

        public SourceNatureCompletionModel(ToStringHandler<SourceNature> stringHandler) : base(stringHandler, true)
        {
            AddSoftFilter(Resources.SourceNatureCompletionModelFilterDeleted, sn => !sn.Deleted);
            AddSorting(StringHandler, CompletionSortOrder.ASC);
        }
    }
}
