/*
 * Represents one dish row in the what-if foodcost grid and keeps the dish's ingredient quantities,
 * so that a changed ingredient price can be pushed into the dish's manual price. Records built
 * from a server record get these quantities. Rows made from a product key, and empty rows, keep an
 * empty map, so RecalculateManualPrice leaves them unchanged. Each call stores the ingredient
 * price it applied, and a later recover call uses that stored price as the old price to undo the
 * earlier shift.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.Foodcost {
    public class FoodcostWhatIfDishGridRecord : FoodcostWhatIfGridRecord {
        private readonly IDictionary<Product, decimal> ingredients = new Dictionary<Product, decimal>();
        /// <summary>
        /// Holds the last unit price applied for each ingredient, null included; it is read back as
        /// the old price when a price is recovered.
        /// </summary>
        private readonly IDictionary<Product, decimal?> ingredientsPrices = new Dictionary<Product, decimal?>();

        public FoodcostWhatIfDishGridRecord(Action productChanged) : base(productChanged) { }
        
        public FoodcostWhatIfDishGridRecord(ProductSizeKey productSizeKey, Action productChanged)
                : base(productSizeKey.Product, productChanged) {
            ProductSize = productSizeKey.ProductSize;
        }

        public FoodcostWhatIfDishGridRecord(FoodcostWhatIfDishRecord serverRecord, bool accordingToVatSettings) {
            product = serverRecord.Dish.Product;
            ProductSize = serverRecord.Dish.ProductSize;
            Amount = serverRecord.Amount;
            LastPriceValue = serverRecord.LastPrice;
            LastMarkupValue = serverRecord.Markup;
            Cost = serverRecord.Cost;
            ManualPrice = new FoodcostWhatIfPrice(
                    serverRecord.Sum,
                    serverRecord.Cost,
                    serverRecord.Amount,
                    serverRecord.Dish.Product.VatPercent,
                    RaiseManualPriceChanged, accordingToVatSettings,
                    true);
            IsProductEditable = false;
            ingredients = serverRecord.Ingredients;
        }
        
        /// <summary>
        /// Shifts the dish's manual cost by quantity times price difference. Without recover, the
        /// old price is the ingredient's current unit price and the new price is its manual price:
        /// quantity 0.5, current 10 and manual 14 add 2. With recover and no manual price, the old
        /// price is the stored one and the new price is the current one: quantity 2, stored 14 and
        /// current 10 subtract 8.
        /// </summary>
        public void RecalculateManualPrice(FoodcostWhatIfGridRecord ingredient, bool recover) {
            if (!ingredients.ContainsKey(ingredient.Product)) {
                return;
            }

            decimal? oldPrice;
            decimal? newPrice;
            if (recover) {
                // Without a last price the unit price is cost divided by amount; a null on either
                // side makes it null, as does a zero amount.
                var currentPrice = ingredient.LastPriceValue ?? (ingredient.Amount == 0 ? (decimal?)null : ingredient.Cost / ingredient.Amount);
                newPrice = ingredient.ManualPrice.Value ?? currentPrice;
                if (ingredient.ManualPrice.Value != null) {
                    oldPrice = ingredient.ManualPrice.Value;
                } else {
                    ingredientsPrices.TryGetValue(ingredient.Product, out oldPrice);
                    if (oldPrice == null) {
                        oldPrice = currentPrice;
                    }
                }
            } else {
                oldPrice = ingredient.LastPriceValue ?? (ingredient.Amount == 0 ? (decimal?)null : ingredient.Cost / ingredient.Amount);
                newPrice = ingredient.ManualPrice.Value;
            }

            ingredientsPrices[ingredient.Product] = newPrice;
            if ((oldPrice == null) || (newPrice == null)) {
                return;
            }

            var count = ingredients[ingredient.Product];
            var manualPriceCost = ManualPrice.CurrentCost + (count * (newPrice - oldPrice));
            ManualPrice.RecalculateAccordingTo(manualPriceCost ?? 0);
            RaiseManualPriceChanged();
        }
    }
}
