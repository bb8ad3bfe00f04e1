/*
 * Dialog that asks for an integer range through two spin editors, each limited to 9999, and closes
 * with OK only when From does not exceed To and the two are less than 100 apart. Callers set and
 * read the range through From and To, and Return moves focus from the first editor to the second,
 * then on to OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.Configuration
{
    public partial class AddTables : XtraForm
    {
        public AddTables()
        {
            InitializeComponent();
        }

        private void spinFrom_EditValueChanged(object sender, EventArgs e)
        {
            // Example: From 5 and To 104 give a difference of 99, which enables OK, while To 105
            // gives 100 and disables it.
            buttonOK.Enabled = From <= To && To - From < 100;
        }

        private void spinTo_EditValueChanged(object sender, EventArgs e)
        {
            // This must stay the same rule as in the From handler, because an edit in either
            // editor can break the range.
            buttonOK.Enabled = From <= To && To - From < 100;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The rule is checked again here so that an out-of-range pair never closes the dialog
            // with OK.
            if (From > To || To - From >= 100)
                return;

            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        public int From
        {
            // The cast drops any fraction, and the editors are set to whole values, so nothing is
            // lost.
            get { return (int) spinFrom.Value; }
            set { spinFrom.Value = (decimal) value; }
        }

        public int To
        {
            get { return (int) spinTo.Value; }
            set { spinTo.Value = (decimal) value; }
        }

        private void spinFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                spinTo.Focus();
            }
        }

        private void spinTo_KeyDown(object sender, KeyEventArgs e)
        {
            // When OK is disabled, Return gets its normal handling, so focus is never moved to a
            // button that cannot be used.
            if (e.KeyCode == Keys.Return && buttonOK.Enabled)
            {
                e.Handled = true;
                buttonOK.Focus();
            }
        }
    }
}
