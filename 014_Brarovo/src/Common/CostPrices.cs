using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.Common
{
    /// <summary>
    /// Reading of product costs computed by the server.
    /// </summary>
    public static class CostPrices
    {
        /// <summary>
        /// The operating cost of the product in the server's cost data; false when the product has none there.
        /// </summary>
        public static bool TryGetOperatingCostByData(IDictionary<Product, ProductCostAndOutput> costData, Product product, out EvaluableDecimalValue operatingCost)
        {
            operatingCost = null;
            ProductCostAndOutput costAndOutput;
            if (costData == null || product == null || !costData.TryGetValue(product, out costAndOutput) || costAndOutput == null)
                return false;
            operatingCost = costAndOutput.OperatingCost;
            return operatingCost != null;
        }
    }
}
