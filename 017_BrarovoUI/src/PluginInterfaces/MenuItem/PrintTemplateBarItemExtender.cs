using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Brarovo.PluginInterfaces.PrintTemplate;

namespace Brarovo.PluginInterfaces.MenuItem
{
    /// <summary>
    /// A print action a plug-in adds to a document editor's menu; when clicked, the editor hands it
    /// the document's header and lines.
    /// </summary>
    public abstract class PrintTemplateBarItemExtender : BarButtonItem
    {
        public abstract void ExecuteAction(IWin32Window owner, string caption,
            OutgoingInvoicePropertiesExtender properties, IList<OutgoingInvoiceItemExtender> items);
    }
}
