namespace Brarovo.Front.PrintTemplates.Cheques.Xslt
{
    /// <summary>
    /// Default XSLT receipt templates: each prints the name of the sample's root element.
    /// </summary>
    public static class Templates
    {
        private const string Default =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
            "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\">" +
            "<xsl:template match=\"/\"><doc><xsl:value-of select=\"name(*)\"/></doc></xsl:template>" +
            "</xsl:stylesheet>";

        public const string BillCheque = Default;

        public const string CashCheque = Default;

        public const string CashMemoCheque = Default;

        public const string DeliveryBillCheque = Default;

        public const string DeliverySticker = Default;

        public const string BraratroCard = Default;

        public const string PriceTicket = Default;

        public const string ServiceCheque = Default;

        public const string TablesReserveInfo = Default;
    }
}
