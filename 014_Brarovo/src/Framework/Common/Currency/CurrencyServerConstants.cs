namespace Brarovo.Framework.Common.Currency
{
    /// <summary>
    /// Bounds of the number of decimals a sum may be displayed with.
    /// </summary>
    public static class CurrencyServerConstants
    {
        public static readonly DisplayPrecision MIN_DISPLAY_PRECISION = new DisplayPrecision(0);

        public static readonly DisplayPrecision MAX_DISPLAY_PRECISION = new DisplayPrecision(9);

        public sealed class DisplayPrecision
        {
            public DisplayPrecision(int precision)
            {
                Precision = precision;
            }

            public int Precision { get; private set; }
        }
    }
}
