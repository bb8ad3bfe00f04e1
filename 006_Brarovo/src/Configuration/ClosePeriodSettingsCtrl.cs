/*
 * A user control that edits a period close date, a period closing date, and a schedule's planned
 * date, end date and repeat period. Each value is exposed as a property, and each edit raises an
 * event. The three BrarovoDateEdit editors show the day before the stored value: setters subtract
 * a day, getters add it back, and DateTime.MinValue stands for no date. Setters detach the
 * editor's handlers while writing, so loading values skips validation and raises no change events.
 * The check box switches modes through UsePeriodClosingDate, and EditValueChanging handlers cancel
 * out-of-order dates after showing an error message.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Attributes;
using Brarovo.GuiCommon;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration
{
    public partial class ClosePeriodSettingsCtrl : UserControl
    {
        /// <summary>
        /// Sentinel for "no date": getters read an editor holding DateTime.MinValue as null, and
        /// setters write it for null.
        /// </summary>
        private readonly DateTime DefaultEmptyDate = DateTime.MinValue;

        /// <summary>
        /// At runtime the check box stays enabled only for an administrator, while the designer
        /// skips the session lookup. The combo box handler is attached here after
        /// InitializeComponent, and the close date's upper limit is fixed at the moment the control
        /// is built.
        /// </summary>
        public ClosePeriodSettingsCtrl()
        {
            InitializeComponent();

            if (LicenseManager.UsageMode == LicenseUsageMode.Runtime)
            {
                UsePeriodClosingDateEnable = ServerSession.CurrentSession.GetCurrentUser().IsAdministrator;
            }

            cbSchedulerPeriod.EditValueChanged += CbSchedulerPeriodEditValueChanged;
            cbSchedulerPeriod.Properties.Items.AddRange(ClosePeriodSchedulerPeriods.VALUES);

            dtePeriodCloseDate.Properties.MaxValue = DateTime.Now;
        }

        /// <summary>
        /// Дата начала расчетного периода.
        /// </summary>
        public DateTime? PeriodCloseDate
        {
            get
            {
                // An editor showing the last day of a month reads as the first day of the next
                // month, with the time of day dropped; MinValue reads as null.
                return dtePeriodCloseDate.DateTime == DefaultEmptyDate ? (DateTime?)null : dtePeriodCloseDate.DateTime.Date.AddDays(1);
            }
            set
            {
                // Both handlers are detached while writing, so a load is not validated, does not
                // raise PeriodCloseDateChanged and does not move the closing date's MinValue.
                dtePeriodCloseDate.EditValueChanging -= DtePeriodCloseDate_EditValueChanging;
                dtePeriodCloseDate.EditValueChanged -= DtePeriodCloseDate_EditValueChanged;
                dtePeriodCloseDate.DateTime = value.HasValue ? value.Value.AddDays(-1) : DefaultEmptyDate;
                dtePeriodCloseDate.EditValueChanging += DtePeriodCloseDate_EditValueChanging;
                dtePeriodCloseDate.EditValueChanged += DtePeriodCloseDate_EditValueChanged;
            }
        }

        /// <summary>
        /// Дата начала выполнения процедуры закрытия периода.
        /// </summary>
        public DateTime? PeriodClosingDate
        {
            get
            {
                // Same one-day shift as PeriodCloseDate, read from the closing date editor.
                return dtePeriodClosingDate.DateTime == DefaultEmptyDate ? (DateTime?)null : dtePeriodClosingDate.DateTime.Date.AddDays(1);
            }
            set
            {
                dtePeriodClosingDate.EditValueChanging -= DtePeriodClosingDate_EditValueChanging;
                dtePeriodClosingDate.EditValueChanged -= DtePeriodClosingDate_EditValueChanged;
                dtePeriodClosingDate.DateTime = value.HasValue ? value.Value.AddDays(-1) : DefaultEmptyDate;
                dtePeriodClosingDate.EditValueChanging += DtePeriodClosingDate_EditValueChanging;
                dtePeriodClosingDate.EditValueChanged += DtePeriodClosingDate_EditValueChanged;
            }
        }

        public bool UsePeriodClosingDateEnable
        {
            set
            {
                // The &= can only switch the check box off: once it is false, a later true leaves
                // it disabled.
                checkEditUsePeriodClosingDate.Enabled &= value;
            }
        }

        /// <summary>
        /// Параметр использования даты начал выполнения процедуры закрытия периода.
        /// </summary>
        public bool UsePeriodClosingDate
        {
            get
            {
                return checkEditUsePeriodClosingDate.Checked;
            }
            set
            {
                // Detaching the check box handler keeps the Checked assignment below from calling
                // back into this setter, and detaching the combo box handler keeps the reset to
                // NONE from raising SchedulerPeriodChanged. The date editors stay hooked, so
                // clearing them still raises their change events.
                checkEditUsePeriodClosingDate.CheckedChanged -= checkEditUsePeriodClosingDate_CheckedChanged;
                cbSchedulerPeriod.EditValueChanged -= CbSchedulerPeriodEditValueChanged;

                if (value)
                {
                    dteSchedulerPlannedDate.Properties.MinValue = DefaultEmptyDate;
                    dtePeriodCloseDate.EditValue = DefaultEmptyDate;
                    dteSchedulerPlannedDate.EditValue = null;
                    dteSchedulerClosingDate.EditValue = DefaultEmptyDate;
                    cbSchedulerPeriod.SelectedItem = ClosePeriodSchedulerPeriods.NONE;
                    // Clearing the close date above fires its EditValueChanged, which sets this
                    // MinValue to the sentinel. This line must run after it, to leave the limit at
                    // the current closing date, or now if none is set.
                    dtePeriodClosingDate.Properties.MinValue = dtePeriodClosingDate.DateTime != DefaultEmptyDate
                        ? dtePeriodClosingDate.DateTime : DateTime.Now;
                }
                else
                {
                    // Outside closing-date mode, the planned date may not be earlier than one day
                    // before now, and the closing date may not precede the close date.
                    dteSchedulerPlannedDate.Properties.MinValue = DateTime.Now.AddDays(-1);
                    dtePeriodClosingDate.Properties.MinValue = dtePeriodCloseDate.DateTime;
                }

                // In closing-date mode the close date and all schedule fields are locked;
                // otherwise they are editable again.
                dtePeriodCloseDate.Enabled = cbSchedulerPeriod.Enabled = dteSchedulerClosingDate.Enabled = dteSchedulerPlannedDate.Enabled = !value;

                checkEditUsePeriodClosingDate.Checked = value;
                checkEditUsePeriodClosingDate.CheckedChanged += checkEditUsePeriodClosingDate_CheckedChanged;
                cbSchedulerPeriod.EditValueChanged += CbSchedulerPeriodEditValueChanged; 
            }
        }

        public DateEdit SchedulerPeriodPlannedDateControl
        {
            get
            {
                return dteSchedulerPlannedDate;
            }
        }

        /// <summary>
        /// Дата окончания цикла автоматического закрытия периода.
        /// </summary>
        public DateTime? SchedulerPeriodClosingDate
        {
            get
            {
                // Unlike the other shifted getters, this one keeps the time of day when adding the
                // day back.
                return dteSchedulerClosingDate.DateTime == DefaultEmptyDate ? (DateTime?)null : dteSchedulerClosingDate.DateTime.AddDays(1);
            }
            set
            {
                dteSchedulerClosingDate.EditValueChanged -= DteSchedulerClosingDateEditValueChanged;
                // Null and MinValue both store the sentinel.
                dteSchedulerClosingDate.DateTime = value == null || value == DefaultEmptyDate ? DefaultEmptyDate : value.Value.AddDays(-1);
                dteSchedulerClosingDate.EditValueChanged += DteSchedulerClosingDateEditValueChanged;
            }
        }

        /// <summary>
        /// Дата начала цикла автоматического закрытия периода.
        /// </summary>
        public DateTime? SchedulerPeriodPlannedDate
        {
            get
            {
                // No day shift here. The result always has a value, because a plain DateTime is
                // converted to the nullable type.
                return dteSchedulerPlannedDate.DateTime;
            }
            set
            {
                dteSchedulerPlannedDate.EditValueChanged -= DteSchedulerPlannedDateEditValueChanged;

                // Null or MinValue blank the editor by setting EditValue to null, instead of
                // storing the sentinel.
                if (value != null && value != DefaultEmptyDate)
                    dteSchedulerPlannedDate.DateTime = value.Value;
                else
                    dteSchedulerPlannedDate.EditValue = null;
                
                dteSchedulerPlannedDate.EditValueChanged += DteSchedulerPlannedDateEditValueChanged;
            }
        }

        /// <summary>
        /// Период автоматического закрытия.
        /// </summary>
        public ClosePeriodSchedulerPeriods SchedulerPeriod
        {
            get
            {
                return (ClosePeriodSchedulerPeriods)cbSchedulerPeriod.EditValue;
            }
            set
            {
                cbSchedulerPeriod.EditValueChanged -= CbSchedulerPeriodEditValueChanged;
                // A null value selects NONE.
                cbSchedulerPeriod.EditValue = value ?? ClosePeriodSchedulerPeriods.NONE;
                cbSchedulerPeriod.EditValueChanged += CbSchedulerPeriodEditValueChanged;
            }
        }

        /// <summary>
        /// Cancelling keeps the old value after the error message is shown. Both checks compare
        /// editor values, which carry the same one-day shift.
        /// </summary>
        private void DtePeriodClosingDate_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e.NewValue != e.OldValue)
            {
                // A closing date earlier than the close date is rejected. Clearing to MinValue or
                // null passes this check.
                if (PeriodCloseDate.HasValue && e.NewValue is DateTime && (DateTime)e.NewValue != DefaultEmptyDate
                    && dtePeriodCloseDate.DateTime > (DateTime)e.NewValue)
                {
                    GuiUtil.ShowErrorMessage(this, Properties.Resources.ClosePeriodSettingsCtrlValidationFailText);
                    e.Cancel = true;
                    return;
                }

                // In closing-date mode an empty value, or one below the MinValue set by
                // UsePeriodClosingDate, is rejected.
                if (UsePeriodClosingDate)
                    if (e.NewValue == null || (DateTime)e.NewValue < dtePeriodClosingDate.Properties.MinValue )
                {
                    GuiUtil.ShowErrorMessage(this, GuiCommon.Properties.Resources.ClosePeriodSettingsCtrlIncorrectClosingPeriodDate);
                    e.Cancel = true;
                }
            }
        }

        private void DtePeriodClosingDate_EditValueChanged(object sender, System.EventArgs e)
        {
            // Raised with this control as sender and null arguments. The schedule events below
            // instead pass the inner editor and its arguments.
            if (PeriodClosingDateChanged != null)
                PeriodClosingDateChanged(this, null);
        }

        private void DtePeriodCloseDate_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Unchanged and cleared values pass without checks. A real date is rejected if it lies
            // in the future, or after the closing date shown in the other editor.
            if (e.NewValue != e.OldValue && e.NewValue is DateTime && (DateTime)e.NewValue != DefaultEmptyDate)
            {
                if ((DateTime)e.NewValue > DateTime.Now)
                {
                    GuiUtil.ShowErrorMessage(this, Properties.Resources.ClosePeriodSettingsCtrlValidationFailText2);
                    e.Cancel = true;
                    return;
                }

                if (PeriodClosingDate.HasValue && (DateTime)e.NewValue > dtePeriodClosingDate.DateTime)
                {
                    GuiUtil.ShowErrorMessage(this, Properties.Resources.ClosePeriodSettingsCtrlValidationFailText);
                    e.Cancel = true;
                }
            }
        }

        private void DtePeriodCloseDate_EditValueChanged(object sender, System.EventArgs e)
        {
            // Keeps the closing date editor from accepting a day before the new close date.
            dtePeriodClosingDate.Properties.MinValue = dtePeriodCloseDate.DateTime;
            
            if (PeriodCloseDateChanged != null)
                PeriodCloseDateChanged(this, null);
        }

        private void DteSchedulerPlannedDateEditValueChanged(object sender, System.EventArgs e)
        {
            if (SchedulerPlannedDateChanged != null)
                SchedulerPlannedDateChanged(sender, e);
        }

        private void DteSchedulerClosingDateEditValueChanged(object sender, System.EventArgs e)
        {
            if (SchedulerClosingDateChanged != null)
                SchedulerClosingDateChanged(sender, e);
        }

        private void CbSchedulerPeriodEditValueChanged(object sender, System.EventArgs e)
        {
            if (SchedulerPeriodChanged != null)
                SchedulerPeriodChanged(sender, e);
        }

        private void checkEditUsePeriodClosingDate_CheckedChanged(object sender, System.EventArgs e)
        {
            // Re-applies the mode through the setter. The setter detaches this handler before
            // writing Checked, so the call does not loop.
            UsePeriodClosingDate = checkEditUsePeriodClosingDate.Checked;

            if (UsePeriodClosingDateChanged != null)
                UsePeriodClosingDateChanged(sender, e);
        }

        /// <summary>
        /// Each property setter detaches the handler that raises its own event, so setting a
        /// property does not raise that event. UsePeriodClosingDate can still raise the date events
        /// when it clears those editors.
        /// </summary>
        public event EventHandler PeriodCloseDateChanged;
        public event EventHandler PeriodClosingDateChanged;
        public event EventHandler UsePeriodClosingDateChanged;
        public event EventHandler SchedulerClosingDateChanged;
        public event EventHandler SchedulerPlannedDateChanged;
        public event EventHandler SchedulerPeriodChanged;
    }
}
