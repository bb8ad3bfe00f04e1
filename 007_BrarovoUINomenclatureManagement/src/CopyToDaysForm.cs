using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common;
using Brarovo.UI.NomenclatureManagement.Properties;
using GuiCommonResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Chooses week days for the quick menu: the days to spread the current menu to
    /// (CopyToDays, any number of days), or the one day to take the menu from (CopyFromDays).
    /// Each item's value is the day's name in the current culture.
    /// </summary>
    internal class CopyToDaysForm : XtraForm
    {
        internal readonly CheckedListBoxControl checkedListBoxControl = new CheckedListBoxControl();

        private readonly FastMenuCopyOperation operation;

        /// <param name="operation">CopyToDays or CopyFromDays.</param>
        /// <param name="isAllWeek">Whether every day starts checked (only when copying to days).</param>
        public CopyToDaysForm(FastMenuCopyOperation operation, bool isAllWeek)
        {
            this.operation = operation;
            Text = operation == FastMenuCopyOperation.CopyFromDays ? Resources.FastMenuSetFrom : Resources.CopyFastMenu;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(300, 260);

            checkedListBoxControl.CheckOnClick = true;
            checkedListBoxControl.Location = new Point(12, 12);
            checkedListBoxControl.Size = new Size(276, 170);
            foreach (var day in DateTimeUtils.GetDayNames(true))
                checkedListBoxControl.Items.Add(new CheckedListBoxItem(day.Value), isAllWeek && operation == FastMenuCopyOperation.CopyToDays);
            checkedListBoxControl.ItemCheck += CheckedListBoxControl_ItemCheck;

            var buttonCheckAll = new SimpleButton { Text = Resources.CopyToDaysFormCheckAllDays, Location = new Point(12, 190), Width = 135 };
            buttonCheckAll.Click += (sender, e) => checkedListBoxControl.CheckAll();
            var buttonClearAll = new SimpleButton { Text = Resources.CopyToDaysFormClearAllCheck, Location = new Point(153, 190), Width = 135 };
            buttonClearAll.Click += (sender, e) => checkedListBoxControl.UnCheckAll();
            // Choosing one day to take the menu from leaves nothing to check all at once.
            buttonCheckAll.Visible = operation == FastMenuCopyOperation.CopyToDays;

            var buttonOk = new SimpleButton { Text = GuiCommonResources.SaveActionCaption, DialogResult = DialogResult.OK, Location = new Point(132, 226), Width = 75 };
            var buttonCancel = new SimpleButton { Text = GuiCommonResources.CancelAction, DialogResult = DialogResult.Cancel, Location = new Point(213, 226), Width = 75 };

            Controls.AddRange(new Control[] { checkedListBoxControl, buttonCheckAll, buttonClearAll, buttonOk, buttonCancel });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        /// <summary>When taking the menu from a day, checking a day unchecks the others.</summary>
        private void CheckedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (operation != FastMenuCopyOperation.CopyFromDays || e.State != CheckState.Checked)
                return;
            checkedListBoxControl.ItemCheck -= CheckedListBoxControl_ItemCheck;
            for (var i = 0; i < checkedListBoxControl.Items.Count; i++)
            {
                if (i != e.Index)
                    checkedListBoxControl.SetItemChecked(i, false);
            }
            checkedListBoxControl.ItemCheck += CheckedListBoxControl_ItemCheck;
        }
    }
}
