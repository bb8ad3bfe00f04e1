/*
 * Completion model for Terminal entities shown by local name. An extra type column shows the
 * anonymous or registered resource text, depending on the Anonymous flag.
 */
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.Controls.Completion
{
    public class TerminalCompletionModel : EntityCompletionDataModel<Terminal>
    {
        public TerminalCompletionModel() : base(t => t.NameLocal, true)
        {
            AddColumn("Terminal.Anonymous", Resources.TerminalCompletionModelColumnType, t => t.Anonymous ? Resources.TerminalCompletionModelTerminalAnonymous : Resources.TerminalCompletionModelTerminalRegistred);
        }
    }
}
