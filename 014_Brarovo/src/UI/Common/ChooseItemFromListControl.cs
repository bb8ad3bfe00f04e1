/*
 * Shows a dialog with a checked list of items supplied by the caller and reports which ones the
 * user checked. The caller sets Title and Description, fills the list with SetItems and shows the
 * form. The choose and cancel buttons carry OK and Cancel dialog results from the designer, so
 * either one closes the form. After the form closes, SelectedItems is read. The select-all button
 * switches between checking and unchecking every item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common
{
    public partial class ChooseItemFromListControl : XtraForm
    {
        public ChooseItemFromListControl()
        {
            InitializeComponent();
        }

        public string Title
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public string Description
        {
            get { return labelList.Text; }
            set { labelList.Text = value; }
        }

        public List<CheckedListBoxItem> SelectedItems
        {
            get
            {
                // Built fresh on every read from the current check states. Only items that are
                // fully Checked are returned, so an Indeterminate item is left out.
                return checkedList.Items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).ToList();
            }
        }

        public void SetItems<T>(IEnumerable<T> list)
        {
            foreach (var item in list)
            {
                // Items are appended to what the list already holds, so a second call adds after
                // the first batch instead of replacing it.
                checkedList.Items.Add(item);
            }
        }

        private void sbSelectAll_Click(object sender, EventArgs e)
        {
            // If the helper reports that all items are checked, every check is cleared; otherwise
            // all items are checked, so repeated clicks toggle.
            if (checkedList.IsAllSelectedItemsChecked())
            {
                checkedList.UnCheckAll();
            }
            else
            {
                checkedList.CheckAll();
            }
        }
    }
}
