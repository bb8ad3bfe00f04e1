using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.UnpaidDocuments
{
    /// <summary>
    /// The unpaid outgoing documents tab.
    /// </summary>
    public class UnpaidOutgoingDocumentsTab : BaseTabPage
    {
        public static string Id = "unpaidOutgoingDocuments";

        public UnpaidOutgoingDocumentsTab(string baseName)
            : base(baseName)
        {
        }

        public override UserControl CreateControl()
        {
            return new UnpaidOutgoingDocuments();
        }

        public override string GetTabPageId()
        {
            return Id;
        }

        public override bool LoadData(UserControl control)
        {
            return ((UnpaidOutgoingDocuments)control).RefreshData();
        }
    }
}
