using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common.Popup
{
    /// <summary>
    /// The context menu of a list: one item per command of its <see cref="ICommandManager"/>,
    /// enabled and captioned for the selected rows each time it opens over the grid.
    /// </summary>
    public class CommandPopupMenu : ContextMenuStrip
    {
        private ICommandManager commandManager;

        public CommandPopupMenu()
        {
        }

        public CommandPopupMenu(IContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// Offers the create, edit and delete-or-restore commands of the manager on a right
        /// click in the view.
        /// </summary>
        public void Init(GridView view, ICommandManager manager)
        {
            commandManager = manager;
            Items.Clear();
            AddItem(CrudCommandManager<IDeletable>.CreateCommand, GuiCommon.Properties.Resources.Create);
            AddItem(CrudCommandManager<IDeletable>.EditCommand, GuiCommon.Properties.Resources.Edit);
            AddItem(CrudCommandManager<IDeletable>.DeleteOrRestoreCommand, GuiCommon.Properties.Resources.Delete);
            view.GridControl.ContextMenuStrip = this;
        }

        /// <summary>
        /// Puts a command before the item of another command.
        /// </summary>
        public void InsertItem(string beforeCommandKey, string commandKey, string caption)
        {
            var before = Items.OfType<ToolStripItem>().FirstOrDefault(item => item.Name == beforeCommandKey);
            Items.Insert(before == null ? Items.Count : Items.IndexOf(before), CreateItem(commandKey, caption));
        }

        public void RemoveItem(string commandKey)
        {
            Items.RemoveByKey(commandKey);
        }

        protected override void OnOpening(CancelEventArgs e)
        {
            base.OnOpening(e);
            if (commandManager == null)
                return;
            foreach (ToolStripItem item in Items)
            {
                item.Enabled = commandManager.IsEnabled(item.Name);
                var caption = commandManager.GetCommandCaption(item.Name);
                if (caption != null)
                    item.Text = caption;
            }
        }

        private void AddItem(string commandKey, string caption)
        {
            Items.Add(CreateItem(commandKey, caption));
        }

        private ToolStripItem CreateItem(string commandKey, string caption)
        {
            var item = new ToolStripMenuItem(caption) { Name = commandKey };
            item.Click += (sender, e) => commandManager.Execute(commandKey);
            return item;
        }
    }
}
