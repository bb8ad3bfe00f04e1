/*
 * A ComboBoxEdit whose items are copied from an IList assigned to Source. If that list raises
 * change notifications, a ChangedList event rebuilds the items. By default it is a non-editable
 * drop-down list.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Collection;

namespace Brarovo.UI.Common.Controls.ComboBox
{
    /// <summary>
    /// Выпадающий список. Появился так как DevExpress забраковал механизм комбобоксов, используемый в партнере.
    /// Данный класс - является эрзацем ComboBox, работающим на основе готовых решений компоненты ComboBoxEdit.
    /// </summary>
    public class BrarovoComboBox : ComboBoxEdit
    {
        private IList source;

        public BrarovoComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Assigning a list copies its items and then selects index 0.
        /// </summary>
        public IList Source
        {
            get { return source; }
            set
            {
                // Reassigning the same list instance returns here, so it neither repopulates nor
                // resets the selection.
                if (Equals(value, source))
                {
                    return;
                }
                // Event handlers move from the old list to the new one only when the new value
                // implements INotificationList. The as casts yield null for other lists, and the
                // helpers ignore null.
                if (value is INotificationList)
                {
                    UnsubscribeEvents(source as INotificationList);
                    SubscribeEvents(value as INotificationList);
                }
                source = value;
                PopulateList();
                SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Стиль выпадающего списка.
        /// </summary>
        [Browsable(true)]
        [Category("Torvibex")]
        [Description("Стиль Readonly выпадающего списка")]
        [DefaultValue(ComboBoxStyle.DropDownList)]
        public new ComboBoxStyle DropDownStyle
        {
            // Maps the editor style back to a combo style: DisableTextEditor reads as DropDownList
            // and anything else reads as DropDown.
            get
            {
                return Properties.TextEditStyle == TextEditStyles.DisableTextEditor
                    ? ComboBoxStyle.DropDownList
                    : ComboBoxStyle.DropDown;
            }
            set
            {
                // Any style other than DropDownList, Simple included, becomes Standard and
                // therefore reads back as DropDown.
                Properties.TextEditStyle = (value == ComboBoxStyle.DropDownList)
                    ? TextEditStyles.DisableTextEditor
                    : TextEditStyles.Standard;
            }
        }

        private void SubscribeEvents(INotificationList value)
        {
            if (value == null)
                return;
            value.AddedItem += OnAddedItem;
            value.RemovedItem += OnRemovedItem;
            value.ChangedList += OnChangedList;
        }

        private void UnsubscribeEvents(INotificationList value)
        {
            if (value == null)
                return;
            value.AddedItem -= OnAddedItem;
            value.RemovedItem -= OnRemovedItem;
            value.ChangedList -= OnChangedList;
        }

        /// <summary>
        /// Rebuilds the items from scratch: it clears them, then adds every Source element in
        /// order; a null Source leaves the list empty.
        /// </summary>
        private void PopulateList()
        {
            Properties.Items.Clear();
            if (Source == null)
                return;

            foreach (Object item in Source)
            {
                Properties.Items.Add(item);
            }
        }

        /// <summary>
        /// Single additions and removals are ignored; only ChangedList brings the items back in
        /// line with Source.
        /// </summary>
        private void OnAddedItem(object sender, Framework.Common.EventArgs<object> args)
        {
            //DO NOTHING
        }

        private void OnRemovedItem(object sender, Framework.Common.EventArgs<object> args)
        {
            //DO NOTHING
        }

        private void OnChangedList(object sender, EventArgs args)
        {
            PopulateList();
        }
    }
}
