/*
 * Builds the property-grid rows for a corporated entity: a button row that opens the document
 * numeration dialog, plus region-dependent editors for an accounting reason code and a
 * registration number. Regional feature flags choose the caption, input mask, length limit and
 * validator together, and the Italian e-invoicing check comes before the French fiscalization
 * check. The numeration row is built once in the constructor and appended after the base rows. It
 * is enabled only for saved entities, and the button handler records its changes itself instead of
 * the base change tracking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

using Brarovo.Data;
using Brarovo.Common.Licensing;

using Brarovo.Configuration.DocumentNumeration;
using Brarovo.Configuration.Properties;
using Brarovo.Configuration.Restaurant.CountrySettings;

namespace Brarovo.Configuration
{
    internal class CorporatedEntityPropertyPageRows : PropertyPageRows
    {

        private enum PropertyType
        {
            DocumentNumerationSettings,
			AccountingReasonCode,
            RegistrationNumber
		}


        private readonly EditorRow documentNumerationSettings;

        /// <summary>
        /// Captions are resolved as each instance is created, using the same feature checks as the
        /// editor factories, so a row's caption and its editor follow the same region.
        /// </summary>
        private readonly IDictionary<PropertyType, PropertyPageRowInfo> rowInfos
			= new Dictionary<PropertyType, PropertyPageRowInfo> {
				{
					PropertyType.DocumentNumerationSettings,
					new PropertyPageRowInfo(Resources.NumerationTemplates,
						"NumerationCaption")
				},
				{
					PropertyType.AccountingReasonCode,
					new PropertyPageRowInfo(GetAccountingReasonCodeCaption(),
						"Entity.AccountingReasonCode")
				},
                {
					PropertyType.RegistrationNumber,
					new PropertyPageRowInfo(GetRegistrationNumberCaption(),
						"Entity.RegistrationNumber")
				}
			};

        public CorporatedEntityPropertyPageRows(Func<IPropertyPageModel> propertyPageModelProvider, PropertyGridControl propertyGrid)
            : base(propertyPageModelProvider, propertyGrid)
        {
            this.documentNumerationSettings = this.DocumentNumerationSettings();
        }

        public override void GetRows(IList<BaseRow> result)
        {
            base.GetRows(result);
			result.Add(this.documentNumerationSettings);
        }

        public override void Update()
        {
            base.Update();
            // Numeration settings can be edited only for an entity that is already saved; for a
            // new entity the row is shown disabled.
            this.documentNumerationSettings.Enabled = PropertyPageModel.Entity.IsSavedEntity;
        }

        public override void SetModelChanged(BaseRow row)
        {
			// This row's changes are recorded by the button handler, which sets the corporation
			// model's change flag only when the dialog reports changes, so the base handling is
			// skipped.
			if (row == this.documentNumerationSettings) {
				return;
			}
            base.SetModelChanged(row);
        }

		private static string GetAccountingReasonCodeCaption()
		{
            // Italian e-invoicing is checked first, so when both regional features are allowed the
            // fiscal code caption wins, which matches the branch order in AccountingReasonCode.
            if (RegionalFeatureId.IT_EINVOICE.IsFeatureAllowed())
			{
				return Resources.SharedPropertiesFiscalCode;
			}

			if (RegionalFeatureId.ENFORCE_FRANCE_FISCALIZATION.IsFeatureAllowed())
			{
				return Resources.SharedPropertiesNAFCode;
			}

		    return Resources.SharedPropertiesKPP;
		}
        
        private static string GetRegistrationNumberCaption()
		{
			if (RegionalFeatureId.ENFORCE_FRANCE_FISCALIZATION.IsFeatureAllowed())
			{
				return Resources.SharedPropertiesSIRETCode;
			}
		    return Resources.SharedPropertiesRegistrationNumber;
		}

        private EditorRow DocumentNumerationSettings()
        {
			// The text box is hidden, so the row shows only its button and the value is edited
			// through the dialog.
			var repositoryRowEditDocumentNumerator = new RepositoryItemButtonEdit {
				Name = "repositoryRowEditDocumentNumerator",
				TextEditStyle = TextEditStyles.HideTextEditor
			};
            repositoryRowEditDocumentNumerator.ButtonClick += this.documentNumerationSettings_ButtonClick;
			return this.rowInfos[PropertyType.DocumentNumerationSettings].CreateRow(repositoryRowEditDocumentNumerator);
		}

		protected EditorRow AccountingReasonCode()
		{
			var repositoryRowAccountingReasonCode = new RepositoryItemTextEdit
			{
				Mask = {
					MaskType = MaskType.RegEx,
					UseMaskAsDisplayFormat = false
				},
				Name = "repositoryRowAccountingReasonCode"
			};

            if (RegionalFeatureId.IT_EINVOICE.IsFeatureAllowed())
            {
                repositoryRowAccountingReasonCode.Mask.EditMask = ItalySettingHelper.ValidSymbolRegexPattern;
                // Italy allows up to 16 characters under the Italian symbol pattern, and
                // ValidateItalyAccountingReasonCode checks the result.
                repositoryRowAccountingReasonCode.MaxLength = 16;
                return this.rowInfos[PropertyType.AccountingReasonCode]
                    .CreateBrarovoEditorRow(repositoryRowAccountingReasonCode, ValidateItalyAccountingReasonCode);
            }

			if (RegionalFeatureId.ENFORCE_FRANCE_FISCALIZATION.IsFeatureAllowed())
			{
				repositoryRowAccountingReasonCode.Mask.EditMask = FranceSettingsHelper.ValidSymbolRegexPattern;
				repositoryRowAccountingReasonCode.MaxLength = 5;
				return this.rowInfos[PropertyType.AccountingReasonCode]
					.CreateBrarovoEditorRow(repositoryRowAccountingReasonCode, ValidateFranceNafApeCode);
			}

			// Without a regional feature the code must be 9 to 15 digits, so 123456789 completes
			// the mask and 12345678 does not; no validator is attached.
			repositoryRowAccountingReasonCode.Mask.EditMask = @"\d{9,15}";
			return this.rowInfos[PropertyType.AccountingReasonCode].CreateRow(repositoryRowAccountingReasonCode);
		}

        protected EditorRow RegistrationNumber()
        {
			var repositoryRowRegistrationNumber = new RepositoryItemTextEdit
			{
				Name = "repositoryRegistrationNumber",
			};

			// France uses a regex mask capped at 14 characters, plus a validator that rejects only
			// null or a helper result other than Valid or InvalidEmpty.
			if (RegionalFeatureId.ENFORCE_FRANCE_FISCALIZATION.IsFeatureAllowed())
			{
				repositoryRowRegistrationNumber.Mask.MaskType = MaskType.RegEx;
				repositoryRowRegistrationNumber.Mask.EditMask = FranceSettingsHelper.FranceSiretCodeRegexPattern;
				repositoryRowRegistrationNumber.MaxLength = 14;
				return this.rowInfos[PropertyType.RegistrationNumber]
					.CreateBrarovoEditorRow(repositoryRowRegistrationNumber,
						value =>
						{
							if (value == null)
							{
								return false;
							}

							var code = value.ToString().Trim();
							var result = FranceSettingsHelper.ValidateFranceSiretCode(code);
							// InvalidEmpty results are accepted as well as Valid, so the
							// helper can relax the check.
							return result == CountrySettingsValidationResult.InvalidEmpty
								|| result == CountrySettingsValidationResult.Valid;
						});
			}

			// Elsewhere no mask is set: only the length is capped at 15 and no validator is
			// attached.
			repositoryRowRegistrationNumber.MaxLength = 15;
			return this.rowInfos[PropertyType.RegistrationNumber].CreateRow(repositoryRowRegistrationNumber);
		}
        

		private void documentNumerationSettings_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
            // Records are cloned before the dialog opens because the dialog receives the live
            // repository; the clones let a cancelled or unchanged session restore the earlier
            // records.
            var initialNumerators = this.CorporationControlModel.DocumentNumerationRepository
                .GetAll()
                .Select(documentNumerationRecord => documentNumerationRecord.Clone())
                .ToArray();

			var numerationSettingsEditForm = DocumentNumerationSettingsEditForm.CreateNumerationSettingsDialog(
                (CorporatedEntity)PropertyPageModel.Entity,
                this.CorporationControlModel.DocumentNumerationRepository,
                this.CorporationControlModel.AutoincrementRepository
			);

			using (numerationSettingsEditForm)
			{
				// Edits are kept only when the dialog returns OK and also reports changes; the
				// editing value then takes the model's NumerationCaption so the grid shows the new
				// text.
				if (numerationSettingsEditForm.ShowDialog(this.PropertyGrid) == DialogResult.OK && numerationSettingsEditForm.HasChanges())
				{
					this.CorporationControlModel.IsChanged = true;
					PropertyGrid.EditingValue = ((DocumentNumerationPropertyPageModel) PropertyPageModel).NumerationCaption;
				}
				else
				{
				    // On cancel, or on OK with no changes, the repository is emptied and refilled
				    // from the snapshot, which discards anything the dialog wrote to it.
				    this.CorporationControlModel.DocumentNumerationRepository.Clear();
				    this.CorporationControlModel.DocumentNumerationRepository.AddRange(initialNumerators);
				}
			}
		}

        private static bool ValidateItalyAccountingReasonCode(object value)
        {
            // Null fails outright; otherwise the trimmed text passes when the helper returns Valid
            // or InvalidEmpty, so an InvalidEmpty result does not block the value.
            if (value == null)
            {
                return false;
            }

            var result = ItalySettingHelper.ValidateItalyAccountingReasonCode(value.ToString().Trim());

            return result == CountrySettingsValidationResult.InvalidEmpty
                || result == CountrySettingsValidationResult.Valid;
        }

        private static bool ValidateFranceNafApeCode(object value)
		{
			// Same acceptance rule as the Italian validator, applied to the trimmed NAF/APE code:
			// "  ABC " is checked as "ABC".
			if (value == null)
			{
				return false;
			}

			var nafApeCode = value.ToString().Trim();
			var result = FranceSettingsHelper.ValidateFranceNafApeCode(nafApeCode);
			return result == CountrySettingsValidationResult.InvalidEmpty
				   || result == CountrySettingsValidationResult.Valid;
		}
	}
}
