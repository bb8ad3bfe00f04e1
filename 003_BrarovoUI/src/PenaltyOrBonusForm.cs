using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI
{
    /// <summary>
    /// Posts a penalty or a bonus of one employee: type, date, sum, comment. Opened with an id of
    /// an existing transaction, OK replaces that transaction by the one entered. The dialog closes
    /// with OK only when the server calls succeeded.
    /// </summary>
    public class PenaltyOrBonusForm : XtraForm
    {
        private readonly ComboBoxEdit comboType = new ComboBoxEdit();
        private readonly DateEdit dateEdit = new DateEdit();
        private readonly SpinEdit spinSum = new SpinEdit();
        private readonly MemoEdit memoComment = new MemoEdit();
        private readonly SimpleButton buttonOk = new SimpleButton();
        private readonly SimpleButton buttonCancel = new SimpleButton();

        private User user;
        private DepartmentEntity department;
        private bool penalty;
        private Guid? transactionId;

        public PenaltyOrBonusForm()
        {
            Text = "PenaltyOrBonusForm";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(300, 200);
            comboType.SetBounds(10, 10, 280, 20);
            comboType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboType.EditValueChanged += (sender, e) =>
            {
                var type = Type;
                if (type != null && type.Sum.HasValue)
                    Sum = type.Sum.Value;
            };
            dateEdit.SetBounds(10, 40, 140, 20);
            spinSum.SetBounds(160, 40, 130, 20);
            memoComment.SetBounds(10, 70, 280, 80);
            buttonOk.Text = "OK";
            buttonOk.SetBounds(130, 165, 75, 23);
            buttonOk.Click += (sender, e) => Post();
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(215, 165, 75, 23);
            Controls.AddRange(new Control[] { comboType, dateEdit, spinSum, memoComment, buttonOk, buttonCancel });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        /// <summary>A new penalty (or bonus) of the user, dated at the end of the period.</summary>
        public void SetData(User user, DateTime from, DateTime to, bool penalty, DepartmentEntity department)
        {
            this.user = user;
            this.penalty = penalty;
            this.department = department;
            transactionId = null;
            FillTypes();
            Date = to;
        }

        /// <summary>An existing penalty (or bonus) with every field filled in.</summary>
        public void SetData(string caption, Guid id, User user, PenaltyOrBonusType type, DateTime? date, decimal sum,
                            DepartmentEntity department, string comment, bool penalty, bool canceled)
        {
            this.user = user;
            this.penalty = penalty;
            this.department = department;
            transactionId = id;
            Text = caption;
            FillTypes();
            if (type != null && !comboType.Properties.Items.Contains(type))
                comboType.Properties.Items.Add(type);
            comboType.EditValue = type;
            Date = date ?? DateTime.Today;
            Sum = sum;
            Comment = comment;
            buttonCancel.Enabled = canceled;
        }

        public User User
        {
            get { return user; }
        }

        public PenaltyOrBonusType Type
        {
            get { return comboType.EditValue as PenaltyOrBonusType; }
            set { comboType.EditValue = value; }
        }

        public DateTime Date
        {
            get { return dateEdit.EditValue as DateTime? ?? DateTime.Today; }
            set { dateEdit.EditValue = value; }
        }

        public decimal Sum
        {
            get { return spinSum.Value; }
            set { spinSum.Value = value; }
        }

        public string Comment
        {
            get { return memoComment.Text; }
            set { memoComment.Text = value; }
        }

        private void FillTypes()
        {
            comboType.Properties.Items.Clear();
            foreach (var type in EntityManager.INSTANCE.GetAllNotDeleted<PenaltyOrBonusType>(t => t.PenaltyOrBonus == penalty)
                                              .OrderBy(t => t.NameLocal))
                comboType.Properties.Items.Add(type);
        }

        private void Post()
        {
            if (user == null || Type == null)
            {
                GuiUtil.ShowErrorMessage(this, Properties.Resources.PostPenaltyFormNullPenaltyTypeWarningText);
                return;
            }
            try
            {
                if (transactionId.HasValue)
                    ServiceClientFactory.AccountingService.DeleteRegisterRecord(transactionId.Value).CallSync();
                ServiceClientFactory.EmployeesService.AddPenaltyOrBonusTransactionForListEmployees(
                    new Dictionary<User, decimal> { { user, Sum } }, new DateInfo(Date), Type, Comment, department).CallSync();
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
