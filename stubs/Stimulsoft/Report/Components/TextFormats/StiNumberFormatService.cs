// Stand-in for the Stimulsoft report library (not served by NuGet): number format with separators and decimals.
using System;
using System.Globalization;

namespace Stimulsoft.Report.Components.TextFormats
{
    public class StiNumberFormatService : StiFormatService
    {
        public StiNumberFormatService(int negativePattern, string decimalSeparator, int decimalDigits, string groupSeparator,
            int groupSize, bool useGroupSeparator, bool useLocalSetting, string nullDisplay)
        {
            NegativePattern = negativePattern;
            DecimalSeparator = decimalSeparator;
            DecimalDigits = decimalDigits;
            GroupSeparator = groupSeparator;
            GroupSize = groupSize;
            UseGroupSeparator = useGroupSeparator;
            UseLocalSetting = useLocalSetting;
            NullDisplay = nullDisplay;
        }

        public int NegativePattern { get; }
        public string DecimalSeparator { get; }
        public int DecimalDigits { get; }
        public string GroupSeparator { get; }
        public int GroupSize { get; }
        public bool UseGroupSeparator { get; }
        public bool UseLocalSetting { get; }
        public string NullDisplay { get; }

        public override string Format(object value)
        {
            if (value == null || value is DBNull)
            {
                return NullDisplay;
            }

            var info = UseLocalSetting
                ? (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone()
                : new NumberFormatInfo
                {
                    NumberDecimalSeparator = DecimalSeparator,
                    NumberGroupSeparator = UseGroupSeparator ? GroupSeparator : string.Empty,
                    NumberGroupSizes = new[] { GroupSize },
                    NumberNegativePattern = NegativePattern
                };
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture).ToString("N" + DecimalDigits, info);
        }
    }
}
