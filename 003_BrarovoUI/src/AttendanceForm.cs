using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
    /// <summary>
    /// Window with one attendance of an employee: its start and end. OK writes both times back
    /// into the attendance; an end before the start keeps the window open.
    /// </summary>
    public class AttendanceForm : XtraForm
    {
        private readonly LabelControl labelEmployee = new LabelControl { Dock = DockStyle.Top };
        private readonly BrarovoDateEdit dateFrom = new BrarovoDateEdit { Dock = DockStyle.Top };
        private readonly BrarovoDateEdit dateTo = new BrarovoDateEdit { Dock = DockStyle.Top };
        private readonly SimpleButton buttonOk = new SimpleButton { Text = "OK", Dock = DockStyle.Right };
        private readonly SimpleButton buttonCancel = new SimpleButton { Text = "Cancel", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };

        public AttendanceForm()
        {
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(buttonOk);
            buttons.Controls.Add(buttonCancel);
            Controls.Add(dateTo);
            Controls.Add(dateFrom);
            Controls.Add(labelEmployee);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            buttonOk.Click += buttonOk_Click;
        }

        /// <summary>The attendance shown in the window.</summary>
        public EmployeeAttendanceEntry Attendance { get; private set; }

        public void SetData(EmployeeAttendanceEntry attendance)
        {
            Attendance = attendance;
            labelEmployee.Text = attendance.Employee == null ? string.Empty : attendance.Employee.Name;
            dateFrom.EditValue = attendance.DateFrom;
            dateTo.EditValue = attendance.DateTo;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            var from = (DateTime)dateFrom.EditValue;
            var to = (DateTime)dateTo.EditValue;
            if (to < from)
            {
                dateTo.Focus();
                return;
            }
            Attendance.DateFrom = from;
            Attendance.DateTo = to;
            DialogResult = DialogResult.OK;
        }
    }
}
