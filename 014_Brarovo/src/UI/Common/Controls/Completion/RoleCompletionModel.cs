/*
 * Completion model for Role entities that shows each role by its local name, with no filters.
 */
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Controls.Completion
{
    public class RoleCompletionModel: EntityCompletionDataModel<Role>
    {
        public RoleCompletionModel() : base(role => role.NameLocal, true)
        {

        }
    }
}
