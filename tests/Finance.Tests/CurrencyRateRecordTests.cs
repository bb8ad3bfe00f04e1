using System;
using Brarovo.Data;
using Brarovo.UI.Currencies.Rates;
using DevExpress.XtraEditors.DXErrorProvider;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// A row of the currency rates editor: what it reports as missing or wrong, and the rate it
    /// hands to the server.
    /// </summary>
    public class CurrencyRateRecordTests
    {
        private static ErrorType ErrorOf(CurrencyRateRecord record, string property)
        {
            var info = new ErrorInfo { ErrorType = ErrorType.None };
            record.GetPropertyError(property, info);
            return info.ErrorType;
        }

        [Fact]
        public void MissingValuesAreHintsAndWrongOnesAreErrors()
        {
            var record = new CurrencyRateRecord();
            Assert.Equal(ErrorType.Information, ErrorOf(record, "Currency"));
            Assert.Equal(ErrorType.Information, ErrorOf(record, "Rate"));

            record.Currency = new CurrencyEntity(Guid.NewGuid());
            record.Rate = 0m;
            record.DateTo = record.DateFrom.Value.AddDays(-1);
            Assert.Equal(ErrorType.None, ErrorOf(record, "Currency"));
            Assert.Equal(ErrorType.Critical, ErrorOf(record, "Rate"));
            Assert.Equal(ErrorType.Critical, ErrorOf(record, "DateTo"));

            record.Rate = 92.5m;
            record.DateTo = null;
            Assert.Equal(ErrorType.None, ErrorOf(record, "Rate"));
            Assert.Equal(ErrorType.None, ErrorOf(record, "DateTo"));
        }

        [Fact]
        public void EditedLoadedRateKeepsItsIdAndLeavesTheLoadedOneAlone()
        {
            var euro = new CurrencyEntity(Guid.NewGuid());
            var loaded = new CurrencyRate { DateFrom = new DateTime(2026, 1, 1), Currency = euro, Rate = 90m };
            var record = new CurrencyRateRecord(loaded);
            Assert.False(record.IsNewRecord);

            record.Rate = 95m;
            var sent = record.ToCurrencyRate();

            Assert.Equal(loaded.Id, sent.Id);
            Assert.Equal(95m, sent.Rate);
            Assert.Same(euro, sent.Currency);
            Assert.Equal(90m, loaded.Rate);
            Assert.True(new CurrencyRateRecord().IsNewRecord);
        }
    }
}
