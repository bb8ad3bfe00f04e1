namespace SolneDor.Base
{
    using System.Globalization;

    public static class LongExtensions
    {
        /// <summary>
        /// An entity id for display: the id within its installation and, in brackets, the raw value.
        /// </summary>
        public static string FormatAsIDWithOriginalValue(this long id)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} [{1}]", id & 0xFFFFFFFF, id);
        }
    }
}
