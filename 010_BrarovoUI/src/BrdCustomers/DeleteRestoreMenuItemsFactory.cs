using System.Windows.Forms;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI.BrdCustomers
{
    /// <summary>
    /// Grid menu items where the delete item turns into a restore item while the focused row is deleted.
    /// </summary>
    public class DeleteRestoreMenuItemsFactory : DefaultMenuItemsFactory
    {
        private ToolStripMenuItem deleteItem;
        private bool itemDeleted;

        public override ToolStripMenuItem CreateDeleteItem()
        {
            deleteItem = base.CreateDeleteItem();
            UpdateDeleteItemText();
            return deleteItem;
        }

        /// <summary>Whether the row the menu acts on is deleted (the item then reads Restore).</summary>
        public void SetItemDeleted(bool deleted)
        {
            itemDeleted = deleted;
            UpdateDeleteItemText();
        }

        private void UpdateDeleteItemText()
        {
            if (deleteItem != null)
                deleteItem.Text = itemDeleted ? GuiCommon.Properties.Resources.Restore : GuiCommon.Properties.Resources.Delete;
        }
    }
}
