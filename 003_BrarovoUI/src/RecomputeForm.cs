using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI
{
    /// <summary>
    /// Asks the date from which the salary is recomputed, for one user or (null) for every user,
    /// and runs the recomputation on OK; the dialog closes with OK only when the server call
    /// succeeded.
    /// </summary>
    public class RecomputeForm : XtraForm
    {
        private readonly User user;
        private readonly DateEdit dateEditFrom = new DateEdit();
        private readonly SimpleButton buttonOk = new SimpleButton();
        private readonly SimpleButton buttonCancel = new SimpleButton();

        public RecomputeForm(User user)
        {
            this.user = user;
            Text = "RecomputeForm";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(260, 80);
            dateEditFrom.SetBounds(10, 10, 240, 20);
            dateEditFrom.EditValue = DateTime.Today;
            buttonOk.Text = "OK";
            buttonOk.SetBounds(90, 45, 75, 23);
            buttonOk.Click += (sender, e) => Recompute();
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(175, 45, 75, 23);
            Controls.AddRange(new Control[] { dateEditFrom, buttonOk, buttonCancel });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        public User User
        {
            get { return user; }
        }

        public DateTime DateFrom
        {
            get { return dateEditFrom.EditValue as DateTime? ?? DateTime.Today; }
            set { dateEditFrom.EditValue = value; }
        }

        private void Recompute()
        {
            try
            {
                ServiceClientFactory.EmployeesService.RecomputeSalary(DateFrom.Date, user).CallSync();
            }
            catch (Exception e)
            {
                GuiUtil.ShowErrorMessage(this, e.Message);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
