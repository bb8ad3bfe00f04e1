using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The sold items of closed banquets and deliveries, by banquet and by delivery.</summary>
    [DataClass("BanquetDeliveryDishesReportInfo")]
    public class BanquetDeliveryDishesReportInfo
    {
        private Dictionary<ReserveDto, List<ItemSaleEvent>> banquets = new Dictionary<ReserveDto, List<ItemSaleEvent>>();

        private Dictionary<DeliveryDto, List<ItemSaleEvent>> deliveries = new Dictionary<DeliveryDto, List<ItemSaleEvent>>();

        public BanquetDeliveryDishesReportInfo()
        {
        }

        public Dictionary<ReserveDto, List<ItemSaleEvent>> Banquets
        {
            get { return banquets; }
            set { banquets = value; }
        }

        public Dictionary<DeliveryDto, List<ItemSaleEvent>> Deliveries
        {
            get { return deliveries; }
            set { deliveries = value; }
        }
    }
}
