using System.Collections.Generic;
using Brarovo.BackApi.Core.Plugin;
using Brarovo.PluginInterfaces.MenuItem;

namespace Brarovo.PluginInterfaces.PrintTemplate
{
    /// <summary>
    /// A plug-in that adds its own print actions to the print menu of a document editor.
    /// </summary>
    public interface IPrintTemplateActionsExtender : IPlugin
    {
        /// <summary>The print actions the plug-in offers for documents of the given kind.</summary>
        IEnumerable<PrintTemplateBarItemExtender> GetActions(PrintTemplateContentType contentType);
    }
}
