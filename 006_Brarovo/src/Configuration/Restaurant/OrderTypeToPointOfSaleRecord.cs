/*
 * Pairs an order type with a map from Guid keys to points of sale, and exposes the order type's
 * local name and the mapped points of sale.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.Configuration.Restaurant {
    public sealed class OrderTypeToPointOfSaleRecord {
        public OrderTypeToPointOfSaleRecord(OrderType type, Dictionary<System.Guid, PointOfSale> agentToPointOfSale) {
            OrderType = type;
            AgentToPointOfSale = agentToPointOfSale;
        }

        public OrderType OrderType { get; }
        public string Name => OrderType.NameLocal;
        public Dictionary<System.Guid, PointOfSale> AgentToPointOfSale { get; }

        public List<PointOfSale> PointsOfSale
        {
            get
            {
                var result = AgentToPointOfSale.Values.Where(posModel => posModel != null).ToList();
                // An empty result becomes null, so callers get either a non-empty list of non-null
                // points of sale or null.
                if (result.IsEmpty()) result = null;
                return result;
            }
        }
    }
}
