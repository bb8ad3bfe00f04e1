using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Foodcost
{
    /// <summary>
    /// Dialog that edits the base and research periods of the price dynamics analysis; OK is
    /// available only while the periods are valid.
    /// </summary>
    internal class PriceDynamicsDatePeriodsDialog : XtraForm
    {
        private readonly PriceDynamicsDatePeriodsControl datePeriodsControl = new PriceDynamicsDatePeriodsControl();
        private readonly SimpleButton buttonOk = new SimpleButton();
        private readonly SimpleButton buttonCancel = new SimpleButton();

        private PriceDynamicsDatePeriodsDialog(PriceDynamicsDatePeriodsModel datePeriods)
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceDynamicsDatePeriodsDialog));
            Text = resources.GetString("$this.Text");
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(560, 300);

            buttonOk.Text = resources.GetString("buttonOk.Text");
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.Text = resources.GetString("buttonCancel.Text");
            buttonCancel.DialogResult = DialogResult.Cancel;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);

            datePeriodsControl.Dock = DockStyle.Fill;
            Controls.Add(datePeriodsControl);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;

            datePeriodsControl.Model = datePeriods;
            datePeriods.Changed += DatePeriodsChanged;
            FormClosed += (sender, e) => datePeriods.Changed -= DatePeriodsChanged;
            buttonOk.Enabled = datePeriods.IsValid;
        }

        private void DatePeriodsChanged(object sender, EventArgs<System.Collections.Generic.ISet<PriceDynamicsDatePeriodsChange>> e)
        {
            buttonOk.Enabled = datePeriodsControl.Model.IsValid;
        }

        /// <summary>
        /// Shows the periods for editing; true when the user confirmed them. The model is edited
        /// in place, so callers pass a copy to keep a cancel without effect.
        /// </summary>
        public static bool EditDatePeriods(IWin32Window owner, PriceDynamicsDatePeriodsModel datePeriods)
        {
            using (var dialog = new PriceDynamicsDatePeriodsDialog(datePeriods))
            {
                return dialog.ShowDialog(owner) == DialogResult.OK;
            }
        }
    }
}
