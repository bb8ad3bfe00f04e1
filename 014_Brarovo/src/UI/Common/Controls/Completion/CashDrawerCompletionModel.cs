/*
 * Lists cash drawer devices by local name, with an extra column holding each device's driver name.
 */
using Brarovo.Data;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.Controls.Completion
{
    public class CashDrawerCompletionModel : EntityCompletionDataModel<CashDrawerDevice>
    {
        public CashDrawerCompletionModel()
            : base(t => t.NameLocal, true)
        {
            AddColumn("AgentDevice.Driver.Name", Resources.CashDrawerCompletionModelColumnType, t => t.Driver.Name);
        }
    }
}
