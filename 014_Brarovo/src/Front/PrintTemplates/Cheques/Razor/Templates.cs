namespace Brarovo.Front.PrintTemplates.Cheques.Razor
{
    /// <summary>
    /// Default Razor receipt templates: each prints an empty document.
    /// </summary>
    public static class Templates
    {
        private const string Default = "<doc></doc>";

        public const string BillCheque = Default;

        public const string CashMemoCheque = Default;

        public const string CookingCompleteCheque = Default;

        public const string DeliveryBillCheque = Default;

        public const string DeliverySticker = Default;

        public const string DeliveryStickerForRegularOrder = Default;

        public const string CookingCompleteSticker = Default;

        public const string BraratroCard = Default;

        public const string BraratroCardShort = Default;

        public const string PastOrderCashMemoCheque = Default;

        public const string PayInOut = Default;

        public const string PrepayCheque = Default;

        public const string PriceTicket = Default;

        public const string ReceiptCheque = Default;

        public const string ServiceCheque = Default;

        public const string TablesReserve = Default;

        public const string BanquetPreliminaryCheque = Default;

        public const string CourierRouteList = Default;

        public const string CashRegisterChequeAddition = Default;

        public const string CashRegisterCorrectionChequeAddition = Default;

        public const string VatInvoice = Default;
    }
}
