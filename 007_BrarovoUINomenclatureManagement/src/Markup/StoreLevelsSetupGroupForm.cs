/*
 * Dialog for editing optional minimum and maximum levels. Setting Minimum or Maximum records a
 * starting value, and LevelChanged checks the matching box whenever an editor's value differs from
 * it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Brarovo.UI.NomenclatureManagement.Markup
{
	public partial class StoreLevelsSetupGroupForm : XtraForm
	{
		private decimal? firstMinimumValue = 0m;
		private decimal? firstMaximumValue = 0m;

		public StoreLevelsSetupGroupForm()
		{
			InitializeComponent();
		}

		void value_Validating(object sender, CancelEventArgs e)
		{
			if (useMinimumSetting.Checked && useMaximumSetting.Checked)
			{
				// With both boxes checked, a minimum of 5 against a maximum of 3 cancels
				// validation and disables OK; a null side never blocks.
				e.Cancel = ((decimal?)textMinimum.EditValue > (decimal?)textMaximum.EditValue) && ((decimal?)textMinimum.EditValue != null) && ((decimal?)textMaximum.EditValue != null);
				buttonOk.Enabled = !e.Cancel;
			}
		}

		private void LevelChanged(object sender, EventArgs e)
		{
			if (sender == textMinimum)
				useMinimumSetting.Checked = (decimal?) textMinimum.EditValue != firstMinimumValue;
			else
				useMaximumSetting.Checked = (decimal?) textMaximum.EditValue != firstMaximumValue;
		}

		private void textMinimum_ButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			// Shared by both editors; the extra button clears whichever editor raised it.
			var levelTextEdit = (SpinEdit) sender;
			levelTextEdit.EditValue = null;
		}

		public decimal? Minimum
		{
			get { return (decimal?) textMinimum.EditValue; }
			set
			{
				// Stored before EditValue so a ValueChanged raised by this set compares equal and
				// leaves the box unchecked.
				firstMinimumValue = value;
				textMinimum.EditValue = value;
			}
		}

		public bool UseMinimumSetting()
		{
			return useMinimumSetting.Checked;
		}

		public decimal? Maximum
		{
			get { return (decimal?) textMaximum.EditValue; }
			set
			{
				firstMaximumValue = value;
				textMaximum.EditValue = value;
			}
		}

		public bool UseMaximumSetting()
		{
			return useMaximumSetting.Checked;
		}
	}
}
