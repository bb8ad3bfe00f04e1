namespace Brarovo.UI.Common
{
    /// <summary>
    /// Indexes of the images that tabs and menu entries show.
    /// </summary>
    public enum PredefinedImages
    {
        IcSearchCloudServerOutline16x16,
        IcPaymentsScheduleChart_png,
        IcBook_oBank_png,
        DiagramAbcxyz,
        IcDelivery16,
        ShoppingCart,
        Suppliers,
        IcPriceDynamicsMenu16
    }
}
