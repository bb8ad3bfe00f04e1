using System.Collections.Generic;
using Brarovo.Common.Models;
using Brarovo.Data;
using Xunit;

namespace UiCommon.Tests
{
    public class AbstractInvoiceRecordTests
    {
        [Fact]
        public void ARowWithoutProductsIsTheEmptyRow()
        {
            var record = new AbstractInvoiceRecord();
            Assert.True(record.IsEmptyRecord);
            record.CounteragentProduct = new Product(System.Guid.NewGuid());
            Assert.False(record.IsEmptyRecord);
        }

        [Fact]
        public void ChangesAreNoticedUnlessMuted()
        {
            var record = new AbstractInvoiceRecord();
            var names = new List<string>();
            record.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            record.RecordSum = 118m;
            record.RecordSum = 118m;
            record.CancelRaising();
            record.NDSSum = 18m;
            record.RestoreRaising();
            record.AmountInMeasureUnit = 2m;

            Assert.Equal(new[] { "RecordSum", "AmountInMeasureUnit" }, names);
            Assert.Equal(18m, record.NDSSum);
            Assert.Equal(2m, record.Amount);
        }

        [Fact]
        public void InvalidLocalTaxIsNotStoredAndIsReset()
        {
            var tax = new LocalTaxInfo { Percent = 5m, Sum = -1m };
            Assert.Null(tax.ValidInfoOrNull);
            tax.ResetIfInvalid();
            Assert.Same(tax, tax.ValidInfoOrNull);
            Assert.Equal(0m, tax.Percent);
        }
    }
}
