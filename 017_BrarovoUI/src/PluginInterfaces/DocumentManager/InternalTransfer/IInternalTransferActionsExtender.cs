using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.BackApi.Core.Plugin;

namespace Brarovo.PluginInterfaces.DocumentManager.InternalTransfer
{
    /// <summary>
    /// A plug-in that adds its own actions to the internal transfer editor's actions menu.
    /// </summary>
    public interface IInternalTransferActionsExtender : IPlugin
    {
        /// <summary>The menu items the plug-in offers.</summary>
        IEnumerable<ToolStripMenuItem> GetActionItems();

        /// <summary>Runs the action of one of the plug-in's items for the editor it was clicked in.</summary>
        void ExecuteAction(ToolStripMenuItem item, Control editor);
    }
}
