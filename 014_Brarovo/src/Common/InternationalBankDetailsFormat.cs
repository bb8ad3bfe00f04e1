namespace Brarovo.Common
{
    /// <summary>
    /// Formats of international bank details as they are stored.
    /// </summary>
    public static class InternationalBankDetailsFormat
    {
        /// <summary>
        /// The IBAN without the spaces it is often written with ("DE89 3704 0044" gives "DE8937040044"); null stays null.
        /// </summary>
        public static string IbanExcludeSpaces(string iban)
        {
            return iban?.Replace(" ", string.Empty);
        }
    }
}
