using Brarovo.Data;
// absent namespace (its types are elsewhere): using Brarovo.Data.DateTimeProxies;
// absent namespace (its types are elsewhere): using Brarovo.Data.Suppliers;
using Brarovo.Framework.Common;
using Brarovo.UI.Invoices;
using Brarovo.Framework.Data.LazyLoaders;

namespace Brarovo.UI.Foodcost
{
    /// <summary>
    /// Change flags for the what-if panel; model and visibility changes for ingredients and dishes
    /// are reported separately.
    /// </summary>
    enum FoodcostWhatIfChange
    {
        DatePeriod,
        DepartmentFilter,
        MinPricesSource,
        MinPricesSourceAge,
        TransactionSources,
        ResultDeltaProfit,
        IngredientsModel,
        DishesModel,
        IngredientsModelVisibility,
        DishesModelVisibility,
    }

    /// <summary>
    /// Changes local to one what-if sub-panel, such as the data source or the chosen supplier.
    /// </summary>
    public enum FoodcostWhatIfSubChange
    {
        DataSource,
        Supplier,
        AddAddictedDishesEnabled,
    }
}
