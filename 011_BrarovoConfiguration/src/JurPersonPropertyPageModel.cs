/*
 * Holds the property page model for a legal entity. It adds two things on top of the numeration
 * page model. When settings are applied, it copies changed official-employee signature images into
 * the corporation settings request as Base64 strings. For validation, it picks a set of
 * country-specific checks depending on which regional feature is enabled. Every validator reads
 * fields of the wrapped legal entity. Each validator puts the entity's local name into its error
 * message.
 */
namespace Brarovo.Configuration {
	using System.Collections.Generic;
	using System.Linq;

	using Brarovo.Common.Licensing;
	using Brarovo.Common.Ui.Helpers;
	using Brarovo.Configuration.Restaurant.CountrySettings;
	using Brarovo.Data;
	using Brarovo.Framework.Data;
	using Brarovo.UI.Validation;

	/// <summary>
	/// Модель страницы свойств юридического лица
	/// </summary>
	public class JurPersonPropertyPageModel : DocumentNumerationPropertyPageModel {
		/// <summary>
		/// Строит новую модель страницы свойств юридического лица.
		/// </summary>
		/// <param name="entity">Бд для которой создается модель</param>
		/// <param name="corporationObjects">ссылка на объекты корпорации</param>
		public JurPersonPropertyPageModel(PersistedEntity entity, ICorporationObjects corporationObjects) : base(entity, corporationObjects) {
		}

		/// <summary>
		/// Юр.лицо
		/// </summary>
		public JurPerson JurPerson {
			get {
				// This is a direct cast, so it throws InvalidCastException if the model was built
				// over an entity that is not a JurPerson.
				return (JurPerson)Entity;
			}
		}

		/// <inheritdoc />
		public override bool ApplyChanges(CorporationSettingsRequest dto) {
			// ToArray takes a snapshot of the roles whose signature changed, keyed by
			// OfficialEmployeeRole.
			var changedImages = JurPerson.OfficialEmployees.Where(pair => pair.Value.SignatureChanged).ToArray();
			if (changedImages.IsEmpty()) {
				// When no signature changed, the request is left untouched and false reports that
				// nothing was added.
				return false;
			}
			
			foreach (var imagePair in changedImages) {
				// The outer dictionary is created lazily, so a request that no page touched keeps
				// it null.
				if (dto.JurPersonsImageChanges == null) { dto.JurPersonsImageChanges = new Dictionary<System.Guid, Dictionary<OfficialEmployeeRole, ImageChangeRequest>>(); }
				Dictionary<OfficialEmployeeRole, ImageChangeRequest> jurPersonChanges;
				// Several legal entities can share one request, so the per-entity dictionary is
				// found by Id and created on first use.
				if (!dto.JurPersonsImageChanges.TryGetValue(JurPerson.Id, out jurPersonChanges)) {
					jurPersonChanges = new Dictionary<OfficialEmployeeRole, ImageChangeRequest>();
					dto.JurPersonsImageChanges.Add(JurPerson.Id, jurPersonChanges);
				}

				var officialEmployeeRole = imagePair.Key;
				var officialEmployee = imagePair.Value;
				// Raw SignatureBytes take precedence over the stored Signature. A zero-length byte
				// array encodes to an empty string.
				var base64Bytes = officialEmployee.SignatureBytes != null ? System.Convert.ToBase64String(officialEmployee.SignatureBytes) : officialEmployee.Signature.ToBase64String();
				// The flag is true when the encoded string is null or empty. Dictionary.Add throws
				// if this role was already added for this entity, for example when ApplyChanges
				// runs twice on the same request.
				jurPersonChanges.Add(officialEmployeeRole, new ImageChangeRequest(string.IsNullOrEmpty(base64Bytes), base64Bytes));
			}

			return true;
		}

		/// <summary>
		/// Получает набор валидаторов для проверки страницы свойств юр. лица.
		/// </summary>
		/// <returns>Набор валидаторов для проверки страницы свойств юр. лица</returns>
		protected override IEnumerable<System.Func<ValidationResult>> GetValidators() {
			// The Italian e-invoice feature takes precedence. If both features are allowed, only
			// the Italian validators run. With neither feature, the result is an empty sequence,
			// and no country checks run.
			return RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.IT_EINVOICE) ?
				new System.Func<ValidationResult>[] {
					ValidateItalianTaxId,
					ValidateItalianAccountingReasonCode,
					ValidateItalianAddress
				}
				: RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.ENFORCE_FRANCE_FISCALIZATION) ?
					new System.Func<ValidationResult>[] {
						ValidateFrenchNafCode,
						ValidateFrenchSiretCode
					}
					: Enumerable.Empty<System.Func<ValidationResult>>();
		}

		ValidationResult ValidateItalianAddress() {
			// Only an empty address is reported. Any other result from the helper counts as
			// success.
			if (ItalySettingHelper.ValidateItalianLegalAddress(JurPerson.Address) == CountrySettingsValidationResult.InvalidEmpty) {
				return new ValidationResult(ValidationResultType.Error, string.Format(Properties.Resources.EmptyLegalAddressValidationError, JurPerson.NameLocal));
			}
			return ValidationResult.SuccessfulValidation;
		}

		ValidationResult ValidateItalianTaxId() {
			// Empty and badly formatted tax IDs get separate messages. Every other result passes.
			switch (ItalySettingHelper.ValidateItalianInnText(JurPerson.Inn)) {
				case CountrySettingsValidationResult.InvalidEmpty:
					return new ValidationResult(ValidationResultType.Error, string.Format(Properties.Resources.EmptyTaxIdValidationError, JurPerson.NameLocal));
				case CountrySettingsValidationResult.InvalidBadFormat:
					return new ValidationResult(ValidationResultType.Error, string.Format(Properties.Resources.TaxIdBadFormatValidationError, JurPerson.NameLocal));
				default:
					return ValidationResult.SuccessfulValidation;
			}
		}

		ValidationResult ValidateItalianAccountingReasonCode() {
			// Both messages are formatted in advance. The helper decides which one, if any, goes
			// into the result.
			return ItalySettingHelper.GetItalianAccountingReasonCodeValidationResult(JurPerson.AccountingReasonCode, string.Format(Properties.Resources.EmptyFiscalCodeValidationError, JurPerson.NameLocal), string.Format(Properties.Resources.FiscalCodeBadFormatValidationError, JurPerson.NameLocal));
		}

		ValidationResult ValidateFrenchNafCode() {
			// The NAF/APE code is read from AccountingReasonCode, the same field the Italian
			// fiscal code check uses.
			return FranceSettingsHelper.GetFranceNafApeCodeValidationResult(JurPerson.AccountingReasonCode, string.Format(Properties.Resources.NAF_APE_CodeBadFormatValidationError, JurPerson.NameLocal));
		}
		ValidationResult ValidateFrenchSiretCode() {
			// The SIRET check reads RegistrationNumber. The helper needs only the bad-format
			// message.
			return FranceSettingsHelper.GetFranceSiretCodeValidationResult(JurPerson.RegistrationNumber, string.Format(Properties.Resources.SIRET_CodeBadFormatValidationError, JurPerson.NameLocal));
		}
	}
}
