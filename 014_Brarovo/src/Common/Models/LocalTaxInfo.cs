// Stand-in: one local tax of an invoice row (rate, sum and the VAT on it), as the invoice grids bind it.
namespace Brarovo.Common.Models
{
    public class LocalTaxInfo
    {
        public decimal Percent { get; set; }

        public decimal Sum { get; set; }

        public decimal VatPercent { get; set; }

        public decimal VatSum { get; set; }

        /// <summary>A tax is valid when none of its rates or sums is negative.</summary>
        public bool IsValid => Percent >= 0 && Sum >= 0 && VatPercent >= 0 && VatSum >= 0;

        /// <summary>This tax when it is valid, otherwise null (only valid taxes are stored on items).</summary>
        public LocalTaxInfo ValidInfoOrNull => IsValid ? this : null;

        /// <summary>Clears every value of an invalid tax; a valid one is left as it is.</summary>
        public void ResetIfInvalid()
        {
            if (IsValid)
                return;
            Percent = Sum = VatPercent = VatSum = 0m;
        }
    }
}
