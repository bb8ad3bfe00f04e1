/*
 * User control around one date editor for the salary-period closing date, with a read-only switch,
 * a nullable date property and a change event. The event is raised on every editor value change.
 * The property reports the day after the date shown in the editor, and its setter writes the day
 * before.
 */
using System;

namespace Brarovo.UI.Common
{
	public partial class WorkingSessionsPeriodControl : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Событие на изменение даты блокировки
		/// </summary>
		public event EventHandler SalaryPeriodClosingDateChanged;

		public WorkingSessionsPeriodControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Доступность только для чтения
		/// </summary>
		[System.ComponentModel.Description("Доступность только для чтения")]
		[System.ComponentModel.DefaultValue(false)]
		public bool ReadOnly
		{
			get { return !dtSalaryPeriodClosingDate.Enabled; }
			// Read-only is done by disabling the editor.
			set { dtSalaryPeriodClosingDate.Enabled = !value; }
		}

		/// <summary>
		/// Дата блокировки
		/// </summary>
		[System.ComponentModel.Description("Дата блокировки")]
		[System.ComponentModel.DefaultValue(null)]
		public DateTime? SalaryPeriodClosingDate
		{
			get
			{
				DateTime? value = dtSalaryPeriodClosingDate.EditValue as DateTime?;
				// The editor's NullDate counts as no date.
				if (value == dtSalaryPeriodClosingDate.Properties.NullDate as DateTime?)
					value = null;
				if (value != null)
					value = ((DateTime)value).Date.AddDays(1);
				return value;
			}
			set
			{
				if (value != null)
					value = ((DateTime)value).Date.AddDays(-1);
				dtSalaryPeriodClosingDate.EditValue = value;
			}
		}

		private void dtSalaryPeriodClosingDate_EditValueChanged(object sender, EventArgs e)
		{
			if (SalaryPeriodClosingDateChanged != null)
			{
				// Raised with this control as sender, not the inner editor.
				SalaryPeriodClosingDateChanged(this, EventArgs.Empty);
			}
		}
	}
}
