/*
 * Registers the returned-invoice list as a tab. It creates a ReturnedInvoiceDocumentManager and
 * loads data by refreshing that manager's grid.
 */
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.Invoices
{
    public class ReturnedInvoiceTabPage : BaseTabPage
    {
        public static readonly string Id = "ReturnedInvoiceManagerTab";

        /// <summary>
        /// The one-argument form always passes help index 216.
        /// </summary>
        public ReturnedInvoiceTabPage(string baseTabName) 
            : base(baseTabName, 216)
        {
        }

        public ReturnedInvoiceTabPage(string tabBaseName, int? tabHelpIndex)
            : base(tabBaseName, tabHelpIndex)
        {
        }

        public override System.Windows.Forms.UserControl CreateControl()
        {
            return new ReturnedInvoiceDocumentManager();
        }

        public override string GetTabPageName()
        {
            return tabBaseName;
        }

        public override string GetTabPageId()
        {
            return Id;
        }

        public override bool LoadData(System.Windows.Forms.UserControl control)
        {
            // The control must be one made by CreateControl, since it is cast to
            // ReturnedInvoiceDocumentManager; the refresh result becomes the load result.
            return ((ReturnedInvoiceDocumentManager)control).RefreshGrid(false);
        }
    }
}
