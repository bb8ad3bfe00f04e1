using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.UnpaidDocuments
{
    /// <summary>
    /// The unpaid incoming invoices tab.
    /// </summary>
    public class UnpaidInvoicesTab : BaseTabPage
    {
        public static string Id = "unpaidInvoices";

        public UnpaidInvoicesTab(string baseName)
            : base(baseName)
        {
        }

        public override UserControl CreateControl()
        {
            return new UnpaidInvoices();
        }

        public override string GetTabPageId()
        {
            return Id;
        }

        public override bool LoadData(UserControl control)
        {
            return ((UnpaidInvoices)control).RefreshData();
        }
    }
}
