using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Brarovo.Framework.Common.Currency;
using Xunit;

namespace Client.Tests
{
    public class CurrencyHelperTests
    {
        private sealed class TestCurrency : ICurrency
        {
            public string IsoName { get; set; }
            public string ShortNameForGui { get; set; }
            public string ShortName { get; set; }
            public string CentName { get; set; }
            public bool ShowFractionalPart { get; set; }
            public bool ShowCurrency { get; set; }
            public bool ShowCurrencyAfterSum { get; set; }
            public List<int> Denominations { get; set; }
            public decimal MinimumDenomination { get; set; }
            public string Code { get; set; }
        }

        private sealed class Provider : ICurrencyProvider
        {
            public ICurrency Currency { get; set; }
        }

        private static TestCurrency Rouble()
        {
            return new TestCurrency
            {
                IsoName = "RUB", ShortName = "руб.", ShortNameForGui = "р.", CentName = "коп.",
                ShowFractionalPart = true, ShowCurrency = true, ShowCurrencyAfterSum = true, MinimumDenomination = 0.5m
            };
        }

        private static void WithCurrency(ICurrency currency, System.Action test)
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            CurrencyHelper.SetCurrencyProviderResolver(() => new Provider { Currency = currency });
            try
            {
                test();
            }
            finally
            {
                CurrencyHelper.SetCurrencyProviderResolver(null);
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void SumsAreFormattedByTheMainCurrency()
        {
            WithCurrency(Rouble(), () =>
            {
                Assert.Equal("1,234.50", 1234.5m.ToString(CurrencyHelper.GetFormat()));
                Assert.Equal("1,234.50 р.", CurrencyHelper.MoneyToString(1234.5m, true, true));
                Assert.Equal("1,234 руб. 50 коп.", CurrencyHelper.CreateCurrencyStr(1234.5m));
                Assert.Equal("р.", CurrencyHelper.GuiCurrencyName);
            });
        }

        [Fact]
        public void CurrencyWithoutFractionalPartRoundsToWholeUnits()
        {
            var currency = Rouble();
            currency.ShowFractionalPart = false;
            WithCurrency(currency, () =>
            {
                Assert.Equal("N0", CurrencyHelper.GetFormat());
                Assert.Equal(13m, 12.5m.MoneyPrecisionMoneyRound());
                Assert.Equal(1m, CurrencyHelper.CurrencyMinPrecision());
            });
        }

        [Fact]
        public void RoundingToTheSmallestCoinOnlyWhenAsked()
        {
            WithCurrency(Rouble(), () =>
            {
                Assert.Equal(10.5m, CurrencyHelper.CurrencySpecificMoneyRound(10.26m));
                Assert.Equal(10.26m, CurrencyHelper.CurrencySpecificMoneyRound(10.256m, false));
            });
        }

        [Fact]
        public void DistributionFollowsTheWeightsAndAddsUpToTheTotal()
        {
            WithCurrency(Rouble(), () =>
            {
                Assert.Equal(new[] { 10m, 30m }, CurrencyHelper.CurrencySpecificDistributeUniformly(new[] { 100m, 300m }, 40m));
                Assert.Equal(new[] { 3.33m, 3.33m, 3.34m, 0m }, CurrencyHelper.CurrencySpecificDistributeUniformly(new[] { 1m, 1m, 1m, 0m }, 10m));
                Assert.Equal(new[] { 0m, 0m }, CurrencyHelper.CurrencySpecificDistributeUniformly(new[] { 0m, 0m }, 10m));
            });
        }

        [Fact]
        public void WithoutCurrencySumsHaveTwoDecimalsAndNoName()
        {
            CurrencyHelper.SetCurrencyProviderResolver(null);
            Assert.Equal("N2", CurrencyHelper.GetFormat());
            Assert.Equal(string.Empty, CurrencyHelper.GuiCurrencyName);
        }
    }
}
