/*
 * Checks French NAF/APE and SIRET codes against whole-string patterns, treating blank input as
 * valid so that both fields stay optional. The two Validate methods share one private check that
 * returns a CountrySettingsValidationResult. The GetFrance…ValidationResult wrappers turn it into
 * a UI validation result: an error with caller-supplied text for a bad format, success otherwise.
 */
using System.Text.RegularExpressions;
using Brarovo.Framework.Common;

namespace Brarovo.Configuration.Restaurant.CountrySettings
{
	public static class FranceSettingsHelper
	{
		/// <summary>
		/// Регулярное выражение для валидации номера NAF
		/// </summary>
		public static readonly string FranceNafCodeRegexPattern = @"[0-9]{4}[a-zA-Z]{1}";

		/// <summary>
		/// Регулярное выражение для валидации номера SIRET
		/// </summary>
		public static readonly string FranceSiretCodeRegexPattern = @"[0-9]{14}";

		/// <summary>
		/// Not anchored, so it matches any string that contains at least one ASCII letter or digit.
		/// </summary>
		public static readonly string ValidSymbolRegexPattern = @"[a-zA-Z0-9]+";

		/// <summary>
		/// The ^ and $ anchors force the whole value to match: "12345678901234" passes, but a
		/// 15-digit "123456789012345" fails even though it contains 14 digits in a row.
		/// </summary>
		private static readonly Regex SiretCodeRegex = new Regex("^" + FranceSiretCodeRegexPattern + "$");
		/// <summary>
		/// Exactly four digits then one letter of either case: "5610A" and "5610a" pass; "5610" and
		/// "5610AB" fail.
		/// </summary>
		private static readonly Regex NafApeCodeRegex = new Regex("^" + FranceNafCodeRegexPattern + "$");

		/// <summary>
		/// Проводит валидацию для номера NAF
		/// </summary>
		public static CountrySettingsValidationResult ValidateFranceNafApeCode(string accountingReasonCode)
		{
			return ValidateEmptyOrGoodFormat(accountingReasonCode, NafApeCodeRegex);
		}

		/// <summary>
		/// Проводит валидацию для номера SIRET
		/// </summary>
		public static CountrySettingsValidationResult ValidateFranceSiretCode(string registrationNumber)
		{
			return ValidateEmptyOrGoodFormat(registrationNumber, SiretCodeRegex);
		}

		/// <summary>
		/// Возвращает результат валидации номера NAF
		/// </summary>
		public static UI.Validation.ValidationResult GetFranceNafApeCodeValidationResult(string nafCode, string badFormatText)
		{
			// Blank input is Valid, so it also yields SuccessfulValidation; only InvalidBadFormat
			// produces an error.
			return
				ValidateFranceNafApeCode(nafCode) == CountrySettingsValidationResult.InvalidBadFormat
					? new UI.Validation.ValidationResult(UI.Validation.ValidationResultType.Error, badFormatText)
					: UI.Validation.ValidationResult.SuccessfulValidation;
		}

		/// <summary>
		/// Возвращает результат валидации номера SIRET
		/// </summary>
		public static UI.Validation.ValidationResult GetFranceSiretCodeValidationResult(string siretCode, string badFormatText)
		{
			return
				ValidateFranceSiretCode(siretCode) == CountrySettingsValidationResult.InvalidBadFormat
					? new UI.Validation.ValidationResult(UI.Validation.ValidationResultType.Error, badFormatText)
					: UI.Validation.ValidationResult.SuccessfulValidation;
		}

		private static CountrySettingsValidationResult ValidateEmptyOrGoodFormat(string value, Regex formatRegex)
		{
			// Empty or whitespace-only input returns Valid before the regex runs.
			if (value.IsNullOrWhiteSpace())
			{
				return CountrySettingsValidationResult.Valid;
			}
			return formatRegex.IsMatch(value)
				? CountrySettingsValidationResult.Valid
				: CountrySettingsValidationResult.InvalidBadFormat;
		}
	}
}
