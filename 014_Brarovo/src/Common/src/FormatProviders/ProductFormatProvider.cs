using System;
using Brarovo.Data;

namespace Brarovo.Common.src.FormatProviders
{
    /// <summary>
    /// Shows a product by its number (the product number column of a report bound to the product
    /// itself); any other value as its text.
    /// </summary>
    public sealed class ProductFormatProvider : IFormatProvider, ICustomFormatter
    {
        public static readonly ProductFormatProvider Instance = new ProductFormatProvider();

        private ProductFormatProvider()
        {
        }

        public object GetFormat(Type formatType)
        {
            return formatType == typeof(ICustomFormatter) ? this : null;
        }

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            var product = arg as Product;
            if (product != null)
            {
                return product.Num ?? string.Empty;
            }
            return arg != null ? arg.ToString() : string.Empty;
        }
    }
}
