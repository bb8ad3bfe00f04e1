using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.UI.Common.Controls.Corporation
{
    /// <summary>
    /// Settings of the steady (monthly) salary: the working hours of a month, and whether the
    /// salary is worked out from the hours and the hourly rate.
    /// </summary>
    public class SteadySalaryControl : XtraUserControl
    {
        private readonly SpinEdit spinWorkingHoursPerMonth = new SpinEdit { Name = "spinWorkingHoursPerMonth", Dock = DockStyle.Top };
        private readonly CheckEdit checkEvaluateByHoursAndRate = new CheckEdit { Name = "checkEvaluateByHoursAndRate", Dock = DockStyle.Top };
        private bool readOnly;

        public event EventHandler EditValueChanged;

        public SteadySalaryControl()
        {
            spinWorkingHoursPerMonth.Properties.MinValue = 0;
            spinWorkingHoursPerMonth.Properties.MaxValue = 744;
            spinWorkingHoursPerMonth.EditValueChanged += (sender, args) => EditValueChanged?.Invoke(this, EventArgs.Empty);
            checkEvaluateByHoursAndRate.CheckedChanged += (sender, args) => EditValueChanged?.Invoke(this, EventArgs.Empty);
            Controls.Add(checkEvaluateByHoursAndRate);
            Controls.Add(spinWorkingHoursPerMonth);
        }

        /// <summary>The working hours of a month; null while none is entered.</summary>
        public decimal? WorkingHoursPerMonth
        {
            get { return spinWorkingHoursPerMonth.EditValue == null ? (decimal?)null : spinWorkingHoursPerMonth.Value; }
            set
            {
                if (value == null)
                    spinWorkingHoursPerMonth.EditValue = null;
                else
                    spinWorkingHoursPerMonth.Value = value.Value;
            }
        }

        public bool EvaluateSteadySalaryByHoursAndRate
        {
            get { return checkEvaluateByHoursAndRate.Checked; }
            set { checkEvaluateByHoursAndRate.Checked = value; }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                spinWorkingHoursPerMonth.Properties.ReadOnly = value;
                checkEvaluateByHoursAndRate.Properties.ReadOnly = value;
            }
        }
    }
}
