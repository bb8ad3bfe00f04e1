// Stand-in: the client-side price-list cache; holds no price lists yet, so lookups find nothing and refreshes report empty updates.
using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.Common
{
    public class PriceListItemRepositoryInstance
    {
        public static readonly PriceListItemRepositoryInstance INSTANCE = new PriceListItemRepositoryInstance();

        private PriceListItemRepositoryInstance()
        {
        }

        /// <summary>Raised after every refresh.</summary>
        public event Action<PriceListUpdateDto> Updated;

        public void UpdateNow()
        {
            UpdateNow(PriceListUpdateCallType.OTHER);
        }

        public void UpdateNow(PriceListUpdateCallType callType)
        {
            UpdateNow(null, callType);
        }

        public void UpdateNow(HashSet<DepartmentEntity> departments, PriceListUpdateCallType callType)
        {
            var handler = Updated;
            if (handler != null)
                handler(new PriceListUpdateDto());
        }

        public bool IncludedInMenu(Product product, DepartmentEntity department, bool checkExcluded, DateTime? date)
        {
            bool isIncludedAndExcluded;
            return IncludedInMenu(product, department, checkExcluded, out isIncludedAndExcluded, date);
        }

        public bool IncludedInMenu(Product product, DepartmentEntity department, bool checkExcluded, out bool isIncludedAndExcluded, DateTime? date)
        {
            isIncludedAndExcluded = false;
            return false;
        }

        public Dictionary<ProductSizeComboKey, decimal> GetPricesForCategory(HashSet<ProductSizeComboKey> keys, DepartmentEntity department,
            ClientPriceCategory category, DateTime date, PriceListUpdateCallType callType)
        {
            return new Dictionary<ProductSizeComboKey, decimal>();
        }

        public Dictionary<ProductSizeKey, decimal> GetPricesForCategory(HashSet<ProductSizeKey> keys, DepartmentEntity department,
            ClientPriceCategory category, DateTime date, PriceListUpdateCallType callType)
        {
            return new Dictionary<ProductSizeKey, decimal>();
        }
    }
}
