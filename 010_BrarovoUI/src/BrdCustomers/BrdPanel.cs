using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Brarovo.UI.BrdCustomers
{
    /// <summary>
    /// Top strip of an add/edit list: action buttons and filter check boxes.
    /// </summary>
    public class BrdPanel : FlowLayoutPanel
    {
        public event EventHandler FilterChanged;

        public BrdPanel()
        {
            Dock = DockStyle.Top;
            AutoSize = true;
        }

        public void AddActionButton(SimpleButton button)
        {
            Controls.Add(button);
        }

        /// <summary>
        /// Adds a check box for a filter; the returned item follows its state.
        /// </summary>
        public BarCheckItem AddFilterCheckEdit(string caption, bool isChecked)
        {
            var item = new BarCheckItem { Caption = caption, Checked = isChecked };
            var checkBox = new CheckBox { Text = caption, Checked = isChecked, AutoSize = true };
            checkBox.CheckedChanged += (sender, e) => {
                item.Checked = checkBox.Checked;
                FilterChanged?.Invoke(this, EventArgs.Empty);
            };
            Controls.Add(checkBox);
            return item;
        }
    }
}
