/*
 * Tab page hosting the incoming returned invoice grid: it creates the document manager control,
 * identifies itself by a fixed id, and loads data by refreshing that grid. The single-argument
 * constructor passes the fixed help index, and the other passes whatever index it is given,
 * including null.
 */
using System.Windows.Forms;
using Brarovo.Common.Models;
using Brarovo.Data;
// absent namespace (its types are elsewhere): using Brarovo.Data.View;
using Brarovo.Framework.Humanizer;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.ContractorControl;
using Brarovo.UI.InvoiceControl;
using Brarovo.UI.Invoices.Model.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Invoices
{
    public class IncomingReturnedInvoiceTabPage : BaseTabPage
    {
        public static readonly string Id = "IncomingReturnedInvoiceTab";

        public IncomingReturnedInvoiceTabPage(string baseTabName) : base(baseTabName, (int)HelpIndex.IncomingReturnedInvoice)
        {
        }

        public IncomingReturnedInvoiceTabPage(string tabBaseName, int? tabHelpIndex) : base(tabBaseName, tabHelpIndex)
        {
        }

        public override UserControl CreateControl()
        {
            return new IncomingReturnedInvocieDocumentManager();
        }

        public override string GetTabPageId()
        {
            return Id;
        }

        public override bool LoadData(UserControl control)
        {
            // The cast expects the control made by CreateControl; any other control type throws
            // InvalidCastException. The result is RefreshGrid's value, called with false.
            return ((IncomingReturnedInvocieDocumentManager)control).RefreshGrid(false);
        }    
    }
}
