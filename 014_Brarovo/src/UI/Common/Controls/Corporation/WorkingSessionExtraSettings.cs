using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.UI.Common.Controls.Corporation
{
    /// <summary>
    /// Extra rules of the employees' working sessions: attendances only in the employee's own
    /// department, only by the schedule, and the days after which an open attendance is closed
    /// automatically (none: never).
    /// </summary>
    public class WorkingSessionExtraSettings : XtraUserControl
    {
        private readonly CheckEdit checkStrictDepartmentCheck = new CheckEdit { Name = "checkStrictDepartmentCheck", Dock = DockStyle.Top };
        private readonly CheckEdit checkStrictScheduleCheck = new CheckEdit { Name = "checkStrictScheduleCheck", Dock = DockStyle.Top };
        private readonly SpinEdit spinDaysAutomaticCloseAttendance = new SpinEdit { Name = "spinDaysAutomaticCloseAttendance", Dock = DockStyle.Top };
        private bool readOnly;

        public event EventHandler EditValueChanged;

        public WorkingSessionExtraSettings()
        {
            spinDaysAutomaticCloseAttendance.Properties.MinValue = 0;
            spinDaysAutomaticCloseAttendance.Properties.MaxValue = 365;
            spinDaysAutomaticCloseAttendance.Properties.IsFloatValue = false;
            checkStrictDepartmentCheck.CheckedChanged += (sender, args) => EditValueChanged?.Invoke(this, EventArgs.Empty);
            checkStrictScheduleCheck.CheckedChanged += (sender, args) => EditValueChanged?.Invoke(this, EventArgs.Empty);
            spinDaysAutomaticCloseAttendance.EditValueChanged += (sender, args) => EditValueChanged?.Invoke(this, EventArgs.Empty);
            Controls.Add(spinDaysAutomaticCloseAttendance);
            Controls.Add(checkStrictScheduleCheck);
            Controls.Add(checkStrictDepartmentCheck);
        }

        public bool StrictDepartmentCheck
        {
            get { return checkStrictDepartmentCheck.Checked; }
            set { checkStrictDepartmentCheck.Checked = value; }
        }

        public bool StrictScheduleCheck
        {
            get { return checkStrictScheduleCheck.Checked; }
            set { checkStrictScheduleCheck.Checked = value; }
        }

        /// <summary>Days after which an open attendance is closed; null: it is never closed automatically.</summary>
        public int? DaysAutomaticCloseAttendance
        {
            get { return spinDaysAutomaticCloseAttendance.EditValue == null ? (int?)null : (int)spinDaysAutomaticCloseAttendance.Value; }
            set
            {
                if (value == null)
                    spinDaysAutomaticCloseAttendance.EditValue = null;
                else
                    spinDaysAutomaticCloseAttendance.Value = value.Value;
            }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                checkStrictDepartmentCheck.Properties.ReadOnly = value;
                checkStrictScheduleCheck.Properties.ReadOnly = value;
                spinDaysAutomaticCloseAttendance.Properties.ReadOnly = value;
            }
        }
    }
}
