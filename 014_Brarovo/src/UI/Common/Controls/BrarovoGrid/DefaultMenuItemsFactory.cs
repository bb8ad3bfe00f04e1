using System.Windows.Forms;
using Brarovo.Framework.Properties;

namespace Brarovo.UI.Common.Controls.BrarovoGrid
{
    /// <summary>
    /// Класс-фабрика для создания стандартных выпадающих меню таблиц/списков (Добавить, Редактировать и т.д.)
    /// </summary>
    public class DefaultMenuItemsFactory
    {
        /// <summary>
        /// Создание стандартного меню Копировать
        /// </summary>
        /// <returns></returns>
        public virtual ToolStripMenuItem CreateCopyItem()
        {
            // Every factory method returns a new item on each call, so an item is never shared
            // between menus. Subclasses can override a method to change one entry.
            return new BrarovoGridToolStripMenuItem(Resources.Copy, ActionType.COPY);
        }

        /// <summary>
        /// Создание стандартного меню Вырезать
        /// </summary>
        public virtual ToolStripMenuItem CreateCutItem()
        {
            return new BrarovoGridToolStripMenuItem(Resources.Cut, ActionType.CUT);
        }

        /// <summary>
        /// Создание стандартного меню Вставить
        /// </summary>
        public virtual ToolStripMenuItem CreatePasteItem()
        {
            return new BrarovoGridToolStripMenuItem(Resources.Paste, ActionType.PASTE);
        }

        /// <summary>
        /// Создание стандартного меню Добавить
        /// </summary>
        public virtual ToolStripMenuItem CreateAddItem()
        {
            return new BrarovoGridToolStripMenuItem(Resources.Add, ActionType.ADD);
        }

        /// <summary>
        /// Создание стандартного меню Редактировать
        /// </summary>
        public virtual ToolStripMenuItem CreateEditItem()
        {
            return new BrarovoGridToolStripMenuItem(Resources.Edit, ActionType.EDIT);
        }

        /// <summary>
        /// Создание стандартного меню Удалить
        /// </summary>
        public virtual ToolStripMenuItem CreateDeleteItem()
        {
            return new BrarovoGridToolStripMenuItem(Resources.Delete, ActionType.REMOVE);
        }
    }
}
