// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data.Mask
{
    /// <summary>Turns numeric format strings into custom patterns.</summary>
    public static class NumericFormatter
    {
        /// <summary>
        /// The custom pattern for a standard "n"/"f"/"d" format (with its precision); any other
        /// format string is returned as it is.
        /// </summary>
        public static string Expand(string formatString, System.Globalization.CultureInfo culture)
        {
            if (string.IsNullOrEmpty(formatString)) return formatString;
            var kind = char.ToLowerInvariant(formatString[0]);
            var precisionText = formatString.Substring(1);
            int precision;
            if (precisionText.Length == 0) precision = kind == 'd' ? 0 : culture.NumberFormat.NumberDecimalDigits;
            else if (!int.TryParse(precisionText, out precision)) return formatString;
            var decimals = precision > 0 ? "." + new string('0', precision) : string.Empty;
            switch (kind)
            {
                case 'n': return "#,##0" + decimals;
                case 'f': return "0" + decimals;
                case 'd': return new string('0', System.Math.Max(precision, 1));
                default: return formatString;
            }
        }
    }
}
