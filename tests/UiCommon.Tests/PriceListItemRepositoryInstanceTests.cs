using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.UI.Common;
using Xunit;

namespace UiCommon.Tests
{
    public class PriceListItemRepositoryInstanceTests
    {
        [Fact]
        public void EveryRefreshRaisesUpdated()
        {
            var count = 0;
            Action<PriceListUpdateDto> handler = dto => { Assert.NotNull(dto); count++; };
            PriceListItemRepositoryInstance.INSTANCE.Updated += handler;
            try
            {
                PriceListItemRepositoryInstance.INSTANCE.UpdateNow();
                PriceListItemRepositoryInstance.INSTANCE.UpdateNow(PriceListUpdateCallType.Async);
                PriceListItemRepositoryInstance.INSTANCE.UpdateNow(new HashSet<DepartmentEntity>(), PriceListUpdateCallType.FORCED);
            }
            finally
            {
                PriceListItemRepositoryInstance.INSTANCE.Updated -= handler;
            }
            Assert.Equal(3, count);
        }

        [Fact]
        public void WithoutPriceListsNothingIsPricedOrInTheMenu()
        {
            var prices = PriceListItemRepositoryInstance.INSTANCE.GetPricesForCategory(new HashSet<ProductSizeKey>(), null, null, DateTime.Today, PriceListUpdateCallType.OTHER);
            Assert.Empty(prices);
            bool both;
            Assert.False(PriceListItemRepositoryInstance.INSTANCE.IncludedInMenu(new Product(Guid.NewGuid()), null, true, out both, null));
            Assert.False(both);
        }
    }
}
