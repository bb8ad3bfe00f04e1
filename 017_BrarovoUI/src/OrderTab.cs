using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
    /// <summary>
    /// The production orders tab.
    /// </summary>
    public class OrderTab : BaseTabPage
    {
        public static string Id = "ordersGrid";

        public OrderTab(string baseName)
            : base(baseName)
        {
        }

        public override UserControl CreateControl()
        {
            return new OrdersGrid();
        }

        public override string GetTabPageId()
        {
            return Id;
        }

        public override bool LoadData(UserControl control)
        {
            return ((OrdersGrid)control).RefreshGrid();
        }
    }
}
