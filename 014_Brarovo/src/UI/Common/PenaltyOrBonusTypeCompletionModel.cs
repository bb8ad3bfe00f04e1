/*
 * Completion model for penalty and bonus types, shown by their NameLocal text.
 */
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common
{
    public class PenaltyOrBonusTypeCompletionModel : EntityCompletionDataModel<PenaltyOrBonusType>
    {
        public PenaltyOrBonusTypeCompletionModel()
            : base(type => type.NameLocal)
        {

        }
    }
}
