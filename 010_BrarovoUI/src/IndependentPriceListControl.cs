using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI
{
    /// <summary>
    /// The price lists kept independent of the suppliers, as the server lists them; prices chosen
    /// elsewhere (the foodcost what-if analysis) are put into the list valid today.
    /// </summary>
    public class IndependentPriceListControl : EntityListControl<IndependentPriceList>
    {
        public IndependentPriceListControl()
            : base(LoadPriceLists, null, "DateFrom", "DateTo")
        {
            AddButton("buttonDelete", DeleteFocused);
            Reload();
        }

        private static IEnumerable<IndependentPriceList> LoadPriceLists()
        {
            var lists = ServiceClientFactory.IndependentPriceListService.GetIndependentPriceListsAll().CallSync();
            return lists != null ? lists.OrderBy(list => list.DateFrom) : null;
        }

        /// <summary>Deletes the focused price list on the server and shows the lists left.</summary>
        public void DeleteFocused()
        {
            var list = FocusedRecord;
            if (list == null)
                return;
            ServiceClientFactory.IndependentPriceListService.DeletePriceList(list.Id).CallSync();
            Reload();
        }

        /// <summary>
        /// Sets the prices of the products in the list valid today (a new list from today where
        /// none is) and saves it.
        /// </summary>
        public void ApplyToPriceList(Dictionary<Product, decimal> productPrices)
        {
            var list = Records.LastOrDefault(l => l.ContainsDate(DateTime.Today))
                ?? new IndependentPriceList { Id = Guid.NewGuid(), DateFrom = DateTime.Today };
            foreach (var price in productPrices)
            {
                list.Prices[price.Key] = price.Value;
            }
            // The prices are the user's own choice, so they are saved as given.
            ServiceClientFactory.IndependentPriceListService
                .UpdatePriceListWithSettings(new List<IndependentPriceList> { list }, false, true, AllowableDeviationAction.NOT_NOTIFY)
                .CallSync();
            Reload();
        }
    }
}
