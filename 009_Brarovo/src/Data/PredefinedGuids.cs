namespace Brarovo.Data
{
    /// <summary>
    /// The records the server creates itself, by system name.
    /// </summary>
    public static class PredefinedGuids
    {
        public static readonly PredefinedGuid DELIVERY_CANCEL_CAUSE_ES_DELETED = PredefinedGuid.FromSystemName("DELIVERY_CANCEL_CAUSE_ES_DELETED");
        public static readonly PredefinedGuid DISCOUNT_CARD_TYPE_BRARATRO_CARD5 = PredefinedGuid.FromSystemName("DISCOUNT_CARD_TYPE_BRARATRO_CARD5");
        public static readonly PredefinedGuid DISCOUNT_CARD_TYPE_BRARATRO_NET = PredefinedGuid.FromSystemName("DISCOUNT_CARD_TYPE_BRARATRO_NET");
        public static readonly PredefinedGuid NO_CONCEPTION = PredefinedGuid.FromSystemName("NO_CONCEPTION");
        public static readonly PredefinedGuid NUTRITION_COMPONENT_CARBOHYDRATE = PredefinedGuid.FromSystemName("NUTRITION_COMPONENT_CARBOHYDRATE");
        public static readonly PredefinedGuid NUTRITION_COMPONENT_FAT = PredefinedGuid.FromSystemName("NUTRITION_COMPONENT_FAT");
        public static readonly PredefinedGuid NUTRITION_COMPONENT_PROTEIN = PredefinedGuid.FromSystemName("NUTRITION_COMPONENT_PROTEIN");
        public static readonly PredefinedGuid PAYMENT_METHOD_CASH = PredefinedGuid.FromSystemName("PAYMENT_METHOD_CASH");
        public static readonly PredefinedGuid PAYMENT_METHOD_NONCASH = PredefinedGuid.FromSystemName("PAYMENT_METHOD_NONCASH");
        public static readonly PredefinedGuid PAYMENT_METHOD_POSTPAY = PredefinedGuid.FromSystemName("PAYMENT_METHOD_POSTPAY");
        public static readonly PredefinedGuid PAYMENT_METHOD_PREPAY = PredefinedGuid.FromSystemName("PAYMENT_METHOD_PREPAY");
        public static readonly PredefinedGuid PAYMENT_TYPE_CASH = PredefinedGuid.FromSystemName("PAYMENT_TYPE_CASH");
        public static readonly PredefinedGuid PRODUCT_ROUNDING_DOWN_GUID = PredefinedGuid.FromSystemName("PRODUCT_ROUNDING_DOWN_GUID");
        public static readonly PredefinedGuid PRODUCT_ROUNDING_PRICE_PER_UNIT_GUID = PredefinedGuid.FromSystemName("PRODUCT_ROUNDING_PRICE_PER_UNIT_GUID");
        public static readonly PredefinedGuid PROFIT_AND_LOSS_BUDGET_NODE = PredefinedGuid.FromSystemName("PROFIT_AND_LOSS_BUDGET_NODE");
        public static readonly PredefinedGuid PROFIT_AND_LOSS_NET_INCOME_NODE = PredefinedGuid.FromSystemName("PROFIT_AND_LOSS_NET_INCOME_NODE");
    }
}
