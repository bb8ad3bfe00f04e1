/*
 * Deviation from an order: none, over or under, fixed at 0, 1, 2.
 */
namespace Brarovo.UI.PurchasesDeviationsReport
{
    public enum ProductionOrderDeviationType
    {
        NoDeviation             = 0,
        MoreThanOrdered         = 1,
        LessThanOrdered         = 2
    }
}
