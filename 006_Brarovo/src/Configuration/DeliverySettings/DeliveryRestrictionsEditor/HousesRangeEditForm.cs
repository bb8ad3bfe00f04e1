/*
 * Edits a houses range in a dialog: the constructor binds the editors to a new model built from
 * the argument and picks a radio mode, each radio change enables the matching editors, and the
 * save button checks bounds and writes the mode back into Model.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.UI.Common.Helpers;
using Brarovo.Configuration.Properties;

namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor
{
	internal partial class HousesRangeEditForm : XtraForm
	{
		public readonly HousesRangeModel Model;
		public HousesRangeEditForm(HousesRangeModel model)
		{
			InitializeComponent();
			// Edits go into this new instance, and callers read the result from Model.
			Model = new HousesRangeModel(model);
			bindingSourceRange.DataSource = Model;
			
			checkEditUnlimitedRange.Checked = model.IsUnlimited;
			// Range mode is chosen only when the argument is neither unlimited nor a
			// specific-numbers range.
			checkEditRange.Checked = !model.IsUnlimited && model.Type != HousesRangeType.SPECIFIC_NUMBERS;
			checkEditSpecificNumbers.Checked = model.Type == HousesRangeType.SPECIFIC_NUMBERS;
			// SPECIFIC_NUMBERS is left out of both lookups because the radio sets it.
			lookUpEditRangeType.Properties.DataSource = lookUpEditUnlimitedType.Properties.DataSource = new[]
				                                                       {HousesRangeType.ALL, HousesRangeType.EVEN, HousesRangeType.ODD};
		}

		private void btnAccept_Click(object sender, EventArgs e)
		{
			if (Model.MaxNumber < Model.StartingNumber)
			{
				GuiUtil.ShowErrorMessage(this, Resources.HousesRangeMinBiggerThenMax, Resources.HousesRangeInvalid);
				// None keeps the dialog open after the error, though the steps below still run.
				DialogResult = DialogResult.None;
			}
			// Specific numbers override the bound type; otherwise Type keeps the lookup value,
			// falling back to all houses when no lookup type was picked.
			Model.IsUnlimited = checkEditUnlimitedRange.Checked;
			if (checkEditSpecificNumbers.Checked)
				Model.Type = HousesRangeType.SPECIFIC_NUMBERS;
			else if (Model.Type == HousesRangeType.SPECIFIC_NUMBERS)
				Model.Type = HousesRangeType.ALL;
		}
		
		/// <summary>
		/// Wired to all three radios, so only the active mode's editors accept input.
		/// </summary>
		private void RecalcControlsAvailability(object sender, EventArgs e)
		{
			lookUpEditUnlimitedType.Enabled = checkEditUnlimitedRange.Checked;
			lookUpEditRangeType.Enabled = spinEditFrom.Enabled = spinEditTo.Enabled = checkEditRange.Checked;
			textEditSpecificNumbers.Enabled = checkEditSpecificNumbers.Checked;
		}
	}
}
