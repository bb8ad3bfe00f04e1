using System.Globalization;
using System.Resources;
using Brarovo.Framework.Localization;
using Xunit;

namespace Client.Tests
{
    public class LocalizerTests
    {
        private static Localizer Create()
        {
            return Localizer.Create("TestStrings.resx", "Client.Tests.TestStrings", typeof(LocalizerTests).Assembly);
        }

        [Fact]
        public void StringsComeInTheClientCultureAndFallBackToTheNeutralOnes()
        {
            var saved = Localizer.Culture;
            try
            {
                Localizer.Culture = new CultureInfo("ru-RU");
                var localizer = Create();
                Assert.Equal("Город", localizer.GetStringFromResources("CityName"));
                Assert.Equal("Operator", localizer.GetStringFromResources("OperatorName"));

                Localizer.Culture = CultureInfo.InvariantCulture;
                Assert.Equal("City", localizer.GetStringFromResources("CityName"));
            }
            finally
            {
                Localizer.Culture = saved;
            }
        }

        [Fact]
        public void MissingStringIsNullForTryAndAnErrorOtherwise()
        {
            var localizer = Create();
            Assert.Null(localizer.TryGetStringFromResources("NoSuchString"));
            Assert.Throws<MissingManifestResourceException>(() => localizer.GetStringFromResources("NoSuchString"));
        }

        [Fact]
        public void MissingResourceSetGivesNullFromTry()
        {
            var localizer = Localizer.Create("None.resx", "Client.Tests.None", typeof(LocalizerTests).Assembly);
            Assert.Null(localizer.TryGetStringFromResources("CityName"));
        }
    }
}
