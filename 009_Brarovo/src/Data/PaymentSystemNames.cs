namespace Brarovo.Data
{
    /// <summary>
    /// Names of the payment systems the back office knows by name; a payment system is matched
    /// by its NameLocal against these.
    /// </summary>
    public static class PaymentSystemNames
    {
        public const string Plastek = "Plastek";
        public const string Hoist = "Hoist";
        public const string LuckyTicket = "LuckyTicket";
        public const string Jetton = "Jetton";
        public const string BraratroNet = "BraratroNet";
        public const string Edelweiss = "Edelweiss";
        public const string Epitome = "Epitome";
        public const string MidaRex1 = "MidaRex1";
    }
}
