/*
 * Completion model for JurPerson entities, shown by local name (empty for null), excluding deleted
 * ones.
 */
using Brarovo.Data;

namespace Brarovo.UI.Common.src.Controls.Completion
{
    public class JurPersonCompletionModel : EntityCompletionDataModel<JurPerson>
    {
        public JurPersonCompletionModel() : base(j => j != null ? j.NameLocal : "", true)
        {
            AddHardFilter("", j => !j.Deleted);
        }
    }
}
