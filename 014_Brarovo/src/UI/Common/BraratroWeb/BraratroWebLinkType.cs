namespace Brarovo.UI.Common.BraratroWeb
{
    /// <summary>
    /// The page of the web office a back-office menu item opens.
    /// </summary>
    public enum BraratroWebLinkType
    {
        MobileInventory,
        SalesForecast,
        CookingPlan,
        Reports,
        BraratroTransport,
        OneOfficeBraratrowebMy
    }
}
