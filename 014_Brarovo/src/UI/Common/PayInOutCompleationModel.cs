/*
 * Completion model for pay-in and pay-out types, shown by their NameLocal text.
 */
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Common.Ui.Logic;

namespace Brarovo.UI.Common
{
    public class PayInOutCompleationModel : EntityCompletionDataModel<PayInOutType>
    {
        public PayInOutCompleationModel()
            : base(type => type.NameLocal)
        {

        }
    }
}
