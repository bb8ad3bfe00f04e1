/*
 * Decimal places for sums, and their .NET numeric format: scale 2 gives "n2".
 */
namespace Brarovo.UI
{
    public static class KnownSumScales
    {
        public const int StandardSumScale = 2;
        public const int MediumSumScale = 4;
        public const int FullSumScale = 9;

        public static string GetNumericFormat(int scale)
        {
            return "n" + scale;
        }
    }
}
