using Brarovo.Configuration.Restaurant.CountrySettings;
using Xunit;

namespace Configuration.Tests
{
    // The country rules behind the registration and tax rows of the corporation structure pages.
    public class CountrySettingsTests
    {
        [Fact]
        public void SiretCodeMustBeFourteenDigitsButMayBeLeftEmpty()
        {
            Assert.Equal(CountrySettingsValidationResult.Valid, FranceSettingsHelper.ValidateFranceSiretCode("12345678901234"));
            Assert.Equal(CountrySettingsValidationResult.InvalidBadFormat, FranceSettingsHelper.ValidateFranceSiretCode("123456789012345"));
            Assert.Equal(CountrySettingsValidationResult.Valid, FranceSettingsHelper.ValidateFranceSiretCode(" "));
        }

        [Fact]
        public void ItalianTaxIdIsRequired()
        {
            Assert.Equal(CountrySettingsValidationResult.InvalidEmpty, ItalySettingHelper.ValidateItalianInnText(""));
        }

        [Fact]
        public void ItalianTaxIdWithItPrefixIsCappedAtThirteenCharacters()
        {
            Assert.Equal(CountrySettingsValidationResult.InvalidBadFormat, ItalySettingHelper.ValidateItalianInnText("it123456789012"));
            Assert.Equal(CountrySettingsValidationResult.Valid, ItalySettingHelper.ValidateItalianInnText("DE123456789012"));
        }
    }
}
