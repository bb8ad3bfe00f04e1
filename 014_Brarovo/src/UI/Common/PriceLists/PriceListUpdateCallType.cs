// Stand-in: the kinds of price-list refresh the callers request.
namespace Brarovo.UI.Common
{
    public enum PriceListUpdateCallType
    {
        OTHER,
        Async,
        MANUAL,
        FORCED,
        BACK_OFFICE_FORCED,
        OPERATIONAL_DAY_TIME_CHANGED,
        MODULE_LOAD,
        UpdateIfNeeded,
        ManageDocument,
        ExistanceInvestigation
    }
}
