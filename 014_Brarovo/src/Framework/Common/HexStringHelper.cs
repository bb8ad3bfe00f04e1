using System;
using System.Globalization;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Control sequences typed as hexadecimal text ("1B 70 00 19 FA").
    /// </summary>
    public static class HexStringHelper
    {
        /// <summary>
        /// Reads the text as pairs of hexadecimal digits (spaces between them are allowed);
        /// false for an empty text, an odd number of digits or a character that is not a digit.
        /// </summary>
        public static bool TryConvertHexStringToByteArray(string hexString, out byte[] bytes)
        {
            bytes = null;
            if (string.IsNullOrWhiteSpace(hexString))
            {
                return false;
            }

            var digits = hexString.Replace(" ", string.Empty);
            if (digits.Length % 2 != 0)
            {
                return false;
            }

            var result = new byte[digits.Length / 2];
            for (var i = 0; i < result.Length; i++)
            {
                if (!byte.TryParse(digits.Substring(i * 2, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out result[i]))
                {
                    return false;
                }
            }

            bytes = result;
            return true;
        }
    }
}
