using DevExpress.XtraBars;
using Brarovo.BackApi.Core.Plugin;

namespace Brarovo.PluginInterfaces.DocumentManager.IncomingInvoice
{
    /// <summary>
    /// A plug-in that adds its own action to the operations menu of the invoice list.
    /// </summary>
    public interface IIncomingInvoiceActionsExtender : IPlugin
    {
        /// <summary>The bar item of the action; the list attaches it to its own bar manager.</summary>
        BarItem GetAction();
    }
}
