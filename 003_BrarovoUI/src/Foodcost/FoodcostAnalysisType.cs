/*
 * Lists the kinds of foodcost analysis, with None as the default zero value.
 */
namespace Brarovo.UI.Foodcost
{
    internal enum FoodcostAnalysisType
    {
        None,
        PriceDynamics,
        WhatIfPrices,
        WhatIfSupplier,
    }
}
