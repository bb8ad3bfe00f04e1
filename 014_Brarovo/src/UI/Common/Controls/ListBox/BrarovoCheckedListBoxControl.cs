/*
 * Extends the DevExpress checked list box with a bold first item that checks or unchecks every
 * enabled item. That item itself shows checked, unchecked or indeterminate to reflect the others.
 * Items come from Source, each wrapped in a CheckedListBoxItem unless it already is one. A
 * parallel boxItems list holds them without the select-all entry. When Source raises
 * INotificationList events, the list is rebuilt, or single items are inserted or removed at the
 * matching position. Items that start indeterminate are kept as gray and go from unchecked to
 * indeterminate when clicked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.UI.Common.Collection;

namespace Brarovo.UI.Common.Controls.ListBox
{
    /// <summary>
    /// Класс дополняющий DevExpress`овский контрол CheckedListBoxControl
    /// </summary>
    public class BrarovoCheckedListBoxControl : CheckedListBoxControl
    {
        #region Конструкторы

        public BrarovoCheckedListBoxControl()
        {
            // One click toggles an item; the handlers below keep the select-all item and the
            // others in step.
            CheckOnClick = true;
            ItemCheck += BrarovoCheckedListBoxControl_ItemCheck;
            DrawItem += BrarovoCheckedListBoxControl_DrawItem;
            ItemChecking += BrarovoCheckedListBoxControl_ItemChecking;

            selectAllItem = new CheckedListBoxItem(Brarovo.Framework.Properties.Resources.SelectAllAction);
            boxItems = new List<CheckedListBoxItem>();
            GrayItems = new List<CheckedListBoxItem>();
        }

        #endregion

        #region Поля

        /// <summary>
        /// Items in Source order without the select-all entry, so control index i matches
        /// boxItems[i - 1].
        /// </summary>
        readonly List<CheckedListBoxItem> boxItems;

        /// <summary>
        /// Хранение специального элемента для управления всеми
        /// остальными элементами
        /// </summary>
        readonly CheckedListBoxItem selectAllItem;

        #endregion

        #region Свойства

        /// <summary>
        /// Список серых элементов, их состояние при клике
        /// должно отличаться от черных элементов
        /// </summary>
        List<CheckedListBoxItem> GrayItems { get; set; }

        private System.Collections.IList source;

        /// <summary>
        /// Assigning the same list does nothing; any other value rebuilds the list. Event
        /// subscriptions are switched only when the new value is an INotificationList.
        /// </summary>
        public System.Collections.IList Source
        {
            get
            {
                return source;
            }
            set
            {
                if (Equals(value, source))
                {
                    return;
                }

                if (value is INotificationList)
                {
                    UnsubscribeEvents(source as INotificationList);
                    SubscribeEvents(value as INotificationList);
                }
                source = value;

                PopulateCheckBoxList();
            }
        }

        /// <summary>
        /// Метод возвращающий все выделенные элементы
        /// </summary>
        public System.Collections.IList CheckedItems
        {
            get
            {
                // Only fully checked items count, so indeterminate ones and the select-all entry
                // are left out. The underlying Value is returned, not the wrapper.
                return (from item in boxItems where item.CheckState == System.Windows.Forms.CheckState.Checked select item.Value).ToList();
            }
        }

        /// <summary>
        /// Items also holds the select-all entry and is cleared and refilled whenever Source is
        /// rebuilt.
        /// </summary>
        [Obsolete("Используйте свойство Source")]
        public new CheckedListBoxItemCollection Items
        {
            get
            {
                return base.Items;
            }
        }

        [Obsolete("Используйте свойство Source")]
        public override object DataSource
        {
            get
            {
                return base.DataSource;
            }
            set
            {
                base.DataSource = value;
            }
        }

        #endregion

        /// <summary>
        /// Bold font for the first row, created once from that row's appearance font and reused.
        /// </summary>
        private Font boldFont;

        void BrarovoCheckedListBoxControl_DrawItem(object sender, ListBoxDrawItemEventArgs e) {
            if(e.Index == 0) {
              e.Appearance.Font = boldFont ?? (boldFont = new Font(e.Appearance.Font, FontStyle.Bold));
            }
        }

        /// <summary>
        /// The handler unsubscribes itself while it changes other items, so those changes cannot
        /// re-enter it, and subscribes again at the end. Select-all in any state but Checked,
        /// Indeterminate included, unchecks every enabled item, while disabled items keep their
        /// state.
        /// </summary>
        private void BrarovoCheckedListBoxControl_ItemCheck(object sender, ItemCheckEventArgs e) {
            ItemCheck -= BrarovoCheckedListBoxControl_ItemCheck;

            // Если выбрано selectAllItem, то устанавливаем состояния всех дочерних элементов
            if(e.Index == 0) {
                bool check = selectAllItem.CheckState == System.Windows.Forms.CheckState.Checked;
                boxItems.ForEach(item => {
                                     if(item.Enabled) {
                                         item.CheckState = check ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
                                     }
                                 });
            } else {
                SetStateCheckAll();
            }

            ItemCheck += BrarovoCheckedListBoxControl_ItemCheck;
        }

        /// <summary>
        /// Метод который обеспечивает переключение из 
        /// неопределенного состояния в определенное
        /// </summary>
        private void BrarovoCheckedListBoxControl_ItemChecking(object sender, ItemCheckingEventArgs e) {
            if(e.Index == 0)
                return;

            // Offset by one for the select-all entry at index 0.
            var boxItem = boxItems[e.Index - 1];
            if(GrayItems.Contains(boxItem) && e.OldValue == System.Windows.Forms.CheckState.Unchecked) {
                e.NewValue = System.Windows.Forms.CheckState.Indeterminate;
            }
        }

        /// <summary>
        /// Установка состояния для selectAll
        /// </summary>
        private void SetStateCheckAll() {
            // With no enabled items both checks are true and select-all becomes Checked. With two
            // enabled items, one of them checked, it becomes Indeterminate.
            bool isChecked = boxItems.Where(item => item.Enabled).All(item => item.CheckState == System.Windows.Forms.CheckState.Checked);
            bool nothingChecked = boxItems.Where(item => item.Enabled).All(item => item.CheckState == System.Windows.Forms.CheckState.Unchecked);

            if(isChecked) {
                selectAllItem.CheckState = System.Windows.Forms.CheckState.Checked;
            } else if(nothingChecked) {
                selectAllItem.CheckState = System.Windows.Forms.CheckState.Unchecked;
            } else {
                selectAllItem.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            }
        }

        #region Работа с коллекциями

        private void SubscribeEvents(INotificationList value)
        {
            if (value == null) return;

            value.AddedItem += OnAddedItem;
            value.RemovedItem += OnRemovedItem;
            value.ChangedList += OnChangedList;
        }

        private void UnsubscribeEvents(INotificationList value)
        {
            if (value == null) return;

            value.AddedItem -= OnAddedItem;
            value.RemovedItem -= OnRemovedItem;
            value.ChangedList -= OnChangedList;
        }

        #endregion

        /// <summary>
        /// A null or empty Source leaves the list with no items at all, not even select-all.
        /// </summary>
        private void PopulateCheckBoxList()
        {
            Items.Clear();
            boxItems.Clear();
            GrayItems.Clear();
            if (Source == null || Source.Count == 0)
            {
                return;
            }
            Items.Add(selectAllItem);
            foreach (var item in Source)
            {
                // Elements that already are CheckedListBoxItem are used as they are, so their
                // check state and enabled flag carry over.
                var boxItem = item as CheckedListBoxItem ?? new CheckedListBoxItem(item);

                if(boxItem.CheckState == System.Windows.Forms.CheckState.Indeterminate) {
                    GrayItems.Add(boxItem);
                }

                Items.Add(boxItem);
                boxItems.Add(boxItem);
            }

            // Detached while select-all is set from the loaded items, so that the handler cannot
            // push that state back onto every item.
            ItemCheck -= BrarovoCheckedListBoxControl_ItemCheck;
            SetStateCheckAll();
            ItemCheck += BrarovoCheckedListBoxControl_ItemCheck;
        }

        #region Обработка работы коллекции

        private void OnChangedList(object sender, EventArgs args)
        {
            PopulateCheckBoxList();
        }

        /// <summary>
        /// Position comes from Source and is shifted by one in the control for select-all. An item
        /// at Source index 2 goes to control index 3 and boxItems index 2. Items not found in
        /// Source are ignored.
        /// </summary>
        private void OnAddedItem(object sender, Framework.Common.EventArgs<object> args)
        {
            var item = args.Value;
            var index = Source.IndexOf(item);
            if (index < 0)
            {
                return;
            }

            var boxItem = new CheckedListBoxItem(item);
            Items.Insert(index + 1, boxItem);
            boxItems.Insert(index, boxItem);
        }

        /// <summary>
        /// Acts only if the item can still be found in Source; it removes control index + 1 and the
        /// same boxItems index.
        /// </summary>
        private void OnRemovedItem(object sender, Framework.Common.EventArgs<object> args)
        {
            var item = args.Value;
            var index = Source.IndexOf(item);
            if (index < 0)
            {
                return;
            }

            Items.RemoveAt(index + 1);
            boxItems.RemoveAt(index);
        }

        #endregion

        /// <summary>
        /// Rebuilds the list from Source, for changes that raise no notification.
        /// </summary>
        public void UpdateSource()
        {
            PopulateCheckBoxList();
        }
    }
}
