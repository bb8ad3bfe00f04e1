namespace Brarovo.UI.MenuManagement
{
    /// <summary>Where the price column of a menu change document is filled from.</summary>
    public enum FillPriceKind
    {
        LastSalePrice,
        NomenclaturePrice
    }
}
