/*
 * Validates Italian country settings: a fiscal code against an anchored pattern, a tax id by a
 * length limit that depends on its prefix, and a legal address for emptiness, each returning a
 * CountrySettingsValidationResult. GetItalianAccountingReasonCodeValidationResult turns the fiscal
 * code result into a UI ValidationResult carrying the caller's error texts.
 */
using System.Text.RegularExpressions;
using Brarovo.Framework.Common;
using Brarovo.UI.Validation;

namespace Brarovo.Configuration.Restaurant.CountrySettings
{
    /// <summary>
    /// Provide validation and other checking methods for settings in italian country settings group
    /// </summary>
    public static class ItalySettingHelper
    {
        // See https://en.wikipedia.org/wiki/VAT_identification_number
        public static readonly string ItalyFiscaleCodeRegexPattern = @"(([0-9]{11})|(([a-zA-Z]){6}([0-9]){2}([a-zA-Z]){1}([0-9]){2}([a-zA-Z]){1}([0-9]){3}([a-zA-Z]){1}))";

        /// <summary>
        /// The pattern's outer group keeps both anchors around both alternatives: 11 digits, or 16
        /// characters laid out as six letters, two digits, a letter, two digits, a letter, three
        /// digits and a letter.
        /// </summary>
        public static readonly Regex ItalyFiscaleCodeRegex = new Regex("^" + ItalyFiscaleCodeRegexPattern + "$");

        // 3.18 Sicurezza di stampa
        public static CountrySettingsValidationResult ValidateItalyAccountingReasonCode(string accountingReasonCode)
        {
            if (accountingReasonCode.IsNullOrWhiteSpace())
            {
                return CountrySettingsValidationResult.Valid;
            }

            // The length test also rejects a trailing newline that $ would otherwise accept; for
            // example, an 11-digit code followed by "\n" has length 12.
            if ((accountingReasonCode.Length != 11 && accountingReasonCode.Length != 16) ||
                !ItalyFiscaleCodeRegex.IsMatch(accountingReasonCode))
            {
                return CountrySettingsValidationResult.InvalidBadFormat;
            }

            return CountrySettingsValidationResult.Valid;
        }

        public static readonly string ValidSymbolRegexPattern = "[a-zA-Z0-9]+";

        public static CountrySettingsValidationResult ValidateItalianInnText(string taxId)
        {
            if (taxId.IsNullOrWhiteSpace())
            {
                return CountrySettingsValidationResult.InvalidEmpty;
            }

            // The length test keeps Substring from throwing on a one-character id. The prefix
            // check ignores case, so "it" counts too; "IT12345678901" (13 characters) passes,
            // while a longer IT id fails.
            if (taxId.Length >= 2 && taxId.Substring(0, 2).ToUpper() == "IT")
            {
                if (taxId.Length > 13)
                {
                    return CountrySettingsValidationResult.InvalidBadFormat;
                }
            }
            else
            {
                if (taxId.Length > 30)
                {
                    return CountrySettingsValidationResult.InvalidBadFormat;
                }
            }

            return CountrySettingsValidationResult.Valid;
        }

        public static CountrySettingsValidationResult ValidateItalianLegalAddress(string legalAddress)
        {
            if (legalAddress.IsNullOrEmpty())
            {
                return CountrySettingsValidationResult.InvalidEmpty;
            }

            return CountrySettingsValidationResult.Valid;
        }

        public static ValidationResult GetItalianAccountingReasonCodeValidationResult(string accountingReasonCode,
            string emtyErrorText, string badFormatErrorText)
        {
            // Blank input comes back Valid from ValidateItalyAccountingReasonCode and so yields
            // SuccessfulValidation; a bad format maps to badFormatErrorText.
            switch (ValidateItalyAccountingReasonCode(accountingReasonCode))
            {
                case CountrySettingsValidationResult.InvalidEmpty:
                    return new ValidationResult(ValidationResultType.Error, emtyErrorText);
                case CountrySettingsValidationResult.InvalidBadFormat:
                    return new ValidationResult(ValidationResultType.Error, badFormatErrorText);
                default:
                    return ValidationResult.SuccessfulValidation;
            }
        }
    }
}
