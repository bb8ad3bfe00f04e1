namespace Brarovo.UI.Common
{
    /// <summary>
    /// The product names that menu captions put in their texts.
    /// </summary>
    public static class FranchiseStrings
    {
        public const string ProductFront = "Front";
        public const string ProductBraratroWeb = "Braratro Web";
        public const string ProductBraratroLive = "Braratro Live";
        public const string ProductBraratroFranchise = "Braratro Franchise";
        public const string ProductBraratroCard = "Braratro Card";
    }
}
