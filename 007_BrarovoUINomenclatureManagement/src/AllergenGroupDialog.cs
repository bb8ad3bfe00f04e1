using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
	/// <summary>
	/// A dialog for creating or editing allergen groups.
	/// </summary>
	public partial class AllergenGroupDialog : XtraForm
	{
		private AllergenGroup allergenGroup;

		/// <summary>
		/// Initializes a new instance of the <see cref="AllergenGroupDialog"/> class.
		/// </summary>
		private AllergenGroupDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the dialog.
		/// </summary>
		/// <param name="owner">The owner.</param>
		/// <param name="dialogText">The dialog text.</param>
		/// <param name="allergenGroup">The allergen group or null if new allergen gruoup will be created.</param>
		/// <returns>true, if new allergen group created, otherwise false</returns>
		// ReSharper disable once SuggestBaseTypeForParameter
		public static bool ShowDialog(IWin32Window owner, string dialogText, ref AllergenGroup allergenGroup)
		{
			// The constructor is private, so this method is the only way to open the dialog. The
			// group passed in is stored on the form so that ValidateData can leave it out of the
			// duplicate check.
			using (var dialog = new AllergenGroupDialog
			                    {
			                        Text = dialogText,
			                        textEditCode = { Text = allergenGroup?.Code ?? string.Empty },
			                        textEditName = { Text = allergenGroup?.NameLocal ?? string.Empty },
			                        allergenGroup = allergenGroup
			                    })
			{
				// buttonOk sets OK only after ValidateData passes, so OK here always means a
				// non-blank code that no other group uses. On Cancel the ref argument is left
				// untouched.
				var result = dialog.ShowDialog(owner) == DialogResult.OK;
				if (result)
				{
					// A null group means create: the new group gets a fresh Guid and the entered
					// name.
					if (allergenGroup == null)
					{
						allergenGroup = new AllergenGroup(Guid.NewGuid(), new LocalizableValue(dialog.textEditName.Text));
					}
					else
					{
						allergenGroup.NameLocal = dialog.textEditName.Text;
					}
					// The code is written for both new and edited groups, after the name.
					allergenGroup.Code = dialog.textEditCode.Text;
				}
				return result;
			}
		}

		/// <summary>
		/// Validates the dialog data and show message if data is bad.
		/// </summary>
		/// <returns>Returns true if data is valid</returns>
		private bool ValidateData()
		{
			// ReSharper disable once VariableHidesOuterVariable
			var allergenGroup = this.allergenGroup;
			var allergenGroupCode = this.textEditCode.Text;
			if (string.IsNullOrWhiteSpace(allergenGroupCode))
			{
				// Уведомим пользователя, что не указан код и вернем false для остановки операции.
				GuiUtil.ShowErrorMessage(this, Resources.AllergenGroupCodeIsEmptyErrorMessage);
				return false;
			}
			// The group being edited is excluded by Id, so saving it with its own code passes. For
			// a new group any match counts. Codes are compared exactly, so "A1" and "a1 " are not
			// duplicates. Deleted groups are ignored.
			var hasAllergenGroupWithSameCode = EntityManager.INSTANCE.GetAllNotDeleted<AllergenGroup>(
				ag => ag.Code == allergenGroupCode && (allergenGroup == null || allergenGroup.Id != ag.Id))
				.Any();
			if (hasAllergenGroupWithSameCode)
			{
				// Уже существует другая группа аллергенов с таким же кодом.
				// Уведомим пользователя и вернем false для остановки операции.
				GuiUtil.ShowErrorMessage(this, Resources.AllergenGroupAlreadyExistsErrorMessage);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Handles the Click event of the buttonOk control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void buttonOk_Click(object sender, EventArgs e)
		{
			// If validation fails, DialogResult stays unset and the form stays open for
			// correction.
			if (this.ValidateData())
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Handles the EditValueChanged event of the textEditCode control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void textEditCode_EditValueChanged(object sender, EventArgs e)
		{
			// Same blank rule as ValidateData, so pink marks a code that OK will reject.
			textEditCode.BackColor = string.IsNullOrWhiteSpace(textEditCode.Text) ? System.Drawing.Color.Pink : System.Drawing.SystemColors.Window;
		}
	}
}
