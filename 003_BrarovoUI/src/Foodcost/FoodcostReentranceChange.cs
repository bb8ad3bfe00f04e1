/*
 * Names the reentrance settings that can change: data source, filter flag, percent.
 */
using Brarovo.Data;

namespace Brarovo.UI.Foodcost
{
    enum FoodcostReentranceChange
    {
        DataSource,
        UseCostPercentFilter,
        CostPercent,
    }
}
