using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.UI;
using Brarovo.UI.Validation;
using DevExpress.XtraGrid.Columns;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The invoice row rule: the price with VAT is the sum without VAT plus the VAT, and the VAT
    /// follows from the rate.
    /// </summary>
    public class InvoiceVatRowTests
    {
        private static ValidationResultType Check(decimal inPrice, decimal withoutVat, decimal vat, decimal rate)
        {
            // The record's setters recalculate the other amounts; the row is taken as typed.
            var record = new InvoiceRecord();
            record.DisableRecalc();
            record.InPrice = inPrice;
            record.SummWithoutNDS = withoutVat;
            record.NDSSumm = vat;
            record.Nds = rate;
            return new NDSConsistenceValidator(new List<GridColumn>()).Validate(record).ValidationResultType;
        }

        [Fact]
        public void ConsistentRowPasses()
        {
            Assert.Equal(ValidationResultType.Success, Check(120m, 100m, 20m, 20m));
        }

        [Fact]
        public void PartsThatDoNotAddUpWarn()
        {
            Assert.Equal(ValidationResultType.Warning, Check(120m, 100m, 15m, 20m));
        }

        [Fact]
        public void VatOffTheRateWarns()
        {
            Assert.Equal(ValidationResultType.Warning, Check(120m, 110m, 10m, 20m));
        }
    }
}
