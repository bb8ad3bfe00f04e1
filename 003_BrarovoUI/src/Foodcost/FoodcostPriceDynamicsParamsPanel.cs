/*
 * Enumerations for the price dynamics parameters: how research and base periods are chosen, where
 * minimum prices come from, which view is shown, and which settings changed. The two change enums
 * name single settings of the panel and of its date periods, one member per setting.
 */
using Brarovo.Data;
// absent namespace (its types are elsewhere): using Brarovo.Data.DateTimeProxies;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Foodcost
{
    /// <summary>
    /// Standard picks preset periods, while Custom pairs with the CustomResearch and CustomBase
    /// from/to members below.
    /// </summary>
    enum PriceDynamicsPeriodsMode
    {
        Standard,
        Custom,
    }

    public enum PriceDynamicsStandardPeriodType
    {
        Research,
        Base,
    }

    public enum PriceDynamicsStandardPeriod
    {
        Unfinished,
        Finished,
    }

    enum MinPricesSource
    {
        PriceLists,
        Invoices,
        Both,
    }

    enum PriceDynamicsView
    {
        LossesByAveragePrice,
        ExpectedLosses,
        ConsumptionChanging,
        Recommendations,
        Full,
        Custom,
    }

    internal enum FoodcostPriceDynamicsChange
    {
        DatePeriods,
        DepartmentFilter,
        GroupFilter,
        SalesPercent,
        UseSalesPercentFilter,
        View,
        MinPricesSource,
        MinPricesSourceAge,
        ShowOnlyPriceGrow,
        DataSource,
        ReentranceRecords,
        TransactionSources,
        ExpectedLossesPercent,
    }

    /// <summary>
    /// Standard and custom period settings each get their own member, so each can be flagged
    /// separately.
    /// </summary>
    enum PriceDynamicsDatePeriodsChange
    {
        PeriodsMode,
        StandardPeriodLength,
        StandardPeriod,
        StandardPeriodDescriptions,
        CustomResearchFrom,
        CustomResearchTo,
        CustomBaseFrom,
        CustomBaseTo,
        CustomPeriodsErrors
    }
}
