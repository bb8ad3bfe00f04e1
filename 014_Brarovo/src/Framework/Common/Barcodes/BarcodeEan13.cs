using System;
using System.Globalization;
using System.Linq;

namespace Brarovo.Framework.Common.Barcodes
{
    /// <summary>
    /// An in-store EAN-13 barcode of weighed or piece goods: "2", the prefix digit, the five-digit
    /// article, five digits of amount (grams for weighed goods, the count for piece goods) and the
    /// check digit.
    /// </summary>
    public class BarcodeEan13
    {
        /// <summary>The largest piece count the five amount digits hold.</summary>
        public const int ProductPieceAmountMax = 99999;

        private BarcodeEan13(string barcodeString)
        {
            BarcodeString = barcodeString;
        }

        /// <summary>The thirteen digits of the barcode.</summary>
        public string BarcodeString { get; private set; }

        /// <summary>A barcode for a weighed amount (in the main unit, kept in thousandths).</summary>
        public static BarcodeEan13 CreateWeightBarcodeForProduct(int prefix, string article, decimal amount)
        {
            var thousandths = (int)Math.Round(amount * 1000m, MidpointRounding.AwayFromZero);
            return Create(prefix, article, thousandths);
        }

        /// <summary>A barcode for a count of pieces.</summary>
        public static BarcodeEan13 CreatePieceBarcodeForProduct(int prefix, string article, int count)
        {
            return Create(prefix, article, count);
        }

        private static BarcodeEan13 Create(int prefix, string article, int amount)
        {
            if (prefix < 0 || prefix > 9)
                throw new ArgumentOutOfRangeException(nameof(prefix));
            if (string.IsNullOrEmpty(article) || article.Length > 5 || article.Any(ch => !char.IsDigit(ch)))
                throw new ArgumentException("The article must be one to five digits.", nameof(article));
            if (amount < 0 || amount > ProductPieceAmountMax)
                throw new ArgumentOutOfRangeException(nameof(amount));
            var digits = "2" + prefix.ToString(CultureInfo.InvariantCulture) + article.PadLeft(5, '0') +
                         amount.ToString("00000", CultureInfo.InvariantCulture);
            return new BarcodeEan13(digits + CheckDigit(digits));
        }

        /// <summary>The EAN-13 check digit of the first twelve digits.</summary>
        private static char CheckDigit(string twelveDigits)
        {
            var sum = 0;
            for (var i = 0; i < 12; i++)
            {
                var digit = twelveDigits[i] - '0';
                sum += i % 2 == 0 ? digit : digit * 3;
            }
            return (char)('0' + (10 - sum % 10) % 10);
        }

        public override string ToString()
        {
            return BarcodeString;
        }
    }
}
