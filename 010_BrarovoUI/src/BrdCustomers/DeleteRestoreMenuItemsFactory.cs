using System.Windows.Forms;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using GuiResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI.BrdCustomers
{
    /// <summary>
    /// Menu factory of grids whose rows can be deleted and restored: the delete item reads
    /// "Restore" while the focused row is deleted (its action stays REMOVE, the screen toggles).
    /// </summary>
    public class DeleteRestoreMenuItemsFactory : DefaultMenuItemsFactory
    {
        private bool itemDeleted;
        private ToolStripMenuItem deleteItem;

        public override ToolStripMenuItem CreateDeleteItem()
        {
            deleteItem = base.CreateDeleteItem();
            deleteItem.Text = ItemText;
            return deleteItem;
        }

        /// <summary>Tells whether the focused row is deleted; the delete item changes its text.</summary>
        public void SetItemDeleted(bool deleted)
        {
            itemDeleted = deleted;
            if (deleteItem != null)
                deleteItem.Text = ItemText;
        }

        private string ItemText
        {
            get { return itemDeleted ? GuiResources.Restore : GuiResources.Delete; }
        }
    }
}
