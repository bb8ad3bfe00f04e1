/*
 * Validates changed property page models in order and stops at the first blocking problem. For
 * each changed model, the first error is shown and validation fails. Otherwise each remaining
 * result is asked as a yes or no warning, and a no answer fails validation. Yes answers are
 * remembered per model and error code, but only within one Validate call, because each call builds
 * a new instance. Before each message the page can prepare itself through IValidatableUI, and
 * afterwards it can restore itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Front.Localization;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Validation;

namespace Brarovo.Configuration
{
	public class CorporationObjectsValidator
	{
		private readonly Control control;
		private readonly IEnumerable<IPropertyPageModel> modelsToValidate;
		private readonly Func<IPropertyPageModel, IPropertyPage> getPageByModel;

		/// <summary>
		/// Approved warning codes per model, so a repeated code for the same model is not asked
		/// again in this run.
		/// </summary>
		private readonly IDictionary<IPropertyPageModel, ISet<int>> approvedWarnings = new Dictionary<IPropertyPageModel, ISet<int>>();

		/// <exception cref="System.ArgumentNullException"/>
		private CorporationObjectsValidator(Control control, IEnumerable<IPropertyPageModel> modelsToValidate, Func<IPropertyPageModel, IPropertyPage> getPageByModel)
		{
			this.control = control;
			this.modelsToValidate = modelsToValidate;
			this.getPageByModel = getPageByModel;
		}

		public static bool Validate(Control control, IEnumerable<IPropertyPageModel> modelsToValidate, Func<IPropertyPageModel, IPropertyPage> getPageByModel)
		{
			return new CorporationObjectsValidator(control, modelsToValidate, getPageByModel).ValidateImpl();
		}

		/// <exception cref="System.ArgumentNullException"/>
		private bool ValidateImpl()
		{
			foreach (var item in modelsToValidate)
			{
				// Unchanged models are skipped entirely, even if they would not pass validation.
				if (item.IsChanged)
				{
					var validationResults = item.Validate().ToArray();
					if (validationResults.IsEmpty())
					{
						continue;
					}
					// Errors take priority: if a model has any error, its warnings are never
					// shown.
					var errors = validationResults.Where(validationResult => validationResult.ValidationResultType == ValidationResultType.Error).ToArray();
					if (errors.Any())
					{
						ShowError(item, errors.First());
						return false;
					}
					// Every result reaching this loop is a non-error one, and each is asked as a
					// warning in order.
					foreach (var validationResult in validationResults)
					{
						if (!ShowWarning(item, validationResult))
						{
							return false;
						}
					}
				}
			}
			return true;
		}

		/// <exception cref="System.ArgumentNullException"/>
		private void ShowError(IPropertyPageModel propertyPageModel, ValidationResult validationResult)
		{
			// The page may not implement IValidatableUI; then it is null and both setup helpers do
			// nothing.
			var validatablePage = getPageByModel(propertyPageModel) as IValidatableUI;
			SetupUiBeforeErrorMessage(validatablePage, validationResult);

			GuiUtil.ShowErrorMessage(control, validationResult.ToolTipText);

			SetupUiAfterErrorMessage(validatablePage, validationResult);
		}

		/// <exception cref="System.ArgumentNullException"/>
		private bool ShowWarning(IPropertyPageModel propertyPageModel, ValidationResult validationResult)
		{
			if (IsWarningApproved(propertyPageModel, validationResult.ErrorCode))
			{
				return true;
			}

			var validatablePage = getPageByModel(propertyPageModel) as IValidatableUI;
			SetupUiBeforeErrorMessage(validatablePage, validationResult);

			// Offers Yes and No, with the default button taken from the result.
			var result = GuiUtil.ShowMessageBox(control, validationResult.ToolTipText, Resources.WarningMessageCaption, new[] { DialogResult.Yes, DialogResult.No }, SystemIcons.Warning, validationResult.DefaultButtonIndex) == DialogResult.Yes;
			if(result)
			{
				// On yes the code is remembered and the after-message setup is skipped, so the
				// page stays as it was set up for the message.
				ApproveWarning(propertyPageModel, validationResult.ErrorCode);
				return result;
			}

			// On no the page is restored before validation fails.
			SetupUiAfterErrorMessage(validatablePage, validationResult);

			return result;
		}

		/// <exception cref="System.ArgumentNullException"/>
		private bool IsWarningApproved(IPropertyPageModel propertyPageModel, int errorCode)
		{
			ISet<int> value;
			return approvedWarnings.TryGetValue(propertyPageModel, out value) && value.Contains(errorCode);
		}

		/// <exception cref="System.ArgumentNullException"/>
		private void ApproveWarning(IPropertyPageModel propertyPageModel, int errorCode)
		{
			ISet<int> value;
			if (!approvedWarnings.TryGetValue(propertyPageModel, out value))
			{
				// The set for a model is created on its first approval.
				value = new HashSet<int>();
				approvedWarnings[propertyPageModel] = value;
			}
			value.Add(errorCode);
		}

		private void SetupUiBeforeErrorMessage(IValidatableUI validatablePage, ValidationResult validationResult)
		{
			if (validatablePage != null)
			{
				validatablePage.SetupUiBeforeErrorMessage(validationResult);
			}
		}

		private void SetupUiAfterErrorMessage(IValidatableUI validatablePage, ValidationResult validationResult)
		{
			if (validatablePage != null)
			{
				validatablePage.SetupUiAfterErrorMessage(validationResult);
			}
		}
	}
}
