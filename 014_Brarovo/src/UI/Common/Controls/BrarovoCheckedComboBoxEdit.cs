using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Brarovo.UI.Common.Controls
{
    /// <summary>
    /// A checked combo box whose items are entities: the checked ones are read and set as
    /// entities.
    /// </summary>
    public class BrarovoCheckedComboBoxEdit : CheckedComboBoxEdit
    {
        private IEnumerable<CheckedListBoxItem> Items
        {
            get { return Properties.Items.Cast<CheckedListBoxItem>(); }
        }

        public bool AreAllItemsChecked
        {
            get { return Items.All(item => item.CheckState == CheckState.Checked); }
        }

        /// <summary>
        /// The checked entities of type T; with allWhenNoneChecked, every entity when none is
        /// checked.
        /// </summary>
        public List<T> GetCheckedEntities<T>(bool allWhenNoneChecked)
        {
            var checkedEntities = Items.Where(item => item.CheckState == CheckState.Checked).Select(item => item.Value).OfType<T>().ToList();
            return checkedEntities.Count == 0 && allWhenNoneChecked ? Items.Select(item => item.Value).OfType<T>().ToList() : checkedEntities;
        }

        /// <summary>
        /// Checks exactly the items holding the given entities.
        /// </summary>
        public void SetCheckedEntities<T>(IEnumerable<T> entities)
        {
            var toCheck = new HashSet<T>(entities ?? Enumerable.Empty<T>());
            foreach (var item in Items)
                item.CheckState = item.Value is T && toCheck.Contains((T)item.Value) ? CheckState.Checked : CheckState.Unchecked;
            RefreshEditValue();
        }

        /// <summary>
        /// Fills the items with the not-deleted entities of type T of the entity cache, each described
        /// by its local name, by name, all checked or all unchecked.
        /// </summary>
        public void Fill<T>(bool checkAll) where T : Brarovo.Framework.Data.PersistedEntity
        {
            Properties.Items.Clear();
            var nameLocal = System.ComponentModel.TypeDescriptor.GetProperties(typeof(T))["NameLocal"];
            foreach (var item in Brarovo.Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<T>()
                .Select(entity => new CheckedListBoxItem(entity, nameLocal?.GetValue(entity) as string ?? entity.ToString(), checkAll ? CheckState.Checked : CheckState.Unchecked))
                .OrderBy(item => item.Description))
                Properties.Items.Add(item);
            RefreshEditValue();
        }
    }
}
