using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
    /// <summary>
    /// Picks the employees whose personal reports are opened for the period of a document (a
    /// payroll's period, otherwise the document's day); OK opens one report per checked employee.
    /// </summary>
    public class UserReportsPrintDialog : XtraForm
    {
        private readonly CheckedListBoxControl listUsers = new CheckedListBoxControl();
        private readonly SimpleButton buttonOk = new SimpleButton();
        private readonly SimpleButton buttonCancel = new SimpleButton();
        private readonly DateTime dateFrom;
        private readonly DateTime dateTo;

        public UserReportsPrintDialog(AbstractDocument document)
        {
            var payroll = document as Payroll;
            dateFrom = payroll != null ? payroll.DateFrom : document.DateIncoming.Date;
            dateTo = payroll != null ? payroll.DateTo : document.DateIncoming.Date;
            Text = Resources.UserReportsPrintDialogPersonalReport;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(300, 320);
            listUsers.SetBounds(10, 10, 280, 265);
            foreach (var user in EntityManager.INSTANCE.GetAllNotDeleted<User>(u => u.Employee).OrderBy(u => u.NameLocal))
                listUsers.Items.Add(user);
            buttonOk.Text = "OK";
            buttonOk.SetBounds(130, 285, 75, 23);
            buttonOk.Click += (sender, e) => OpenReports();
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(215, 285, 75, 23);
            Controls.AddRange(new Control[] { listUsers, buttonOk, buttonCancel });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        public DateTime DateFrom
        {
            get { return dateFrom; }
        }

        public DateTime DateTo
        {
            get { return dateTo; }
        }

        public IList<User> CheckedUsers
        {
            get { return listUsers.CheckedItems.Cast<object>().OfType<User>().ToList(); }
        }

        private void OpenReports()
        {
            foreach (var user in CheckedUsers)
                FinanceCommonInstance.INSTANCE.OpenUserReport(user, dateFrom, dateTo);
            DialogResult = DialogResult.OK;
        }
    }
}
