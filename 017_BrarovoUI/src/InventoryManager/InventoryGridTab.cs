using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.InventoryManager
{
    /// <summary>
    /// The inventory documents in the document list of their type.
    /// </summary>
    public class InventoryGridTab : BaseTabPage
    {
        public static string Id = "inventoryGrid";

        public InventoryGridTab(string baseName)
            : base(baseName)
        {
        }

        public override UserControl CreateControl()
        {
            // The layout and tab settings are kept under the tab id.
            return new InventoryDocumentManager { UniqueLayoutName = Id };
        }

        public override string GetTabPageId()
        {
            return Id;
        }

        public override bool LoadData(UserControl control)
        {
            return ((AbstractDocumentManager)control).RefreshGrid();
        }
    }
}
