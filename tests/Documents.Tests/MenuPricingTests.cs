using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Pricing;
using Xunit;

namespace Documents.Tests
{
	/// <summary>
	/// The price calculation of the menu change documents: the markup options of the pricing
	/// dialog and the regrouping of the calculated prices by product.
	/// </summary>
	public class MenuPricingTests
	{
		private static PricingOptionsDialogModel Model(PricingOptionsDialogModel.PriceKindOption priceKind, decimal? threshold)
		{
			return new PricingOptionsDialogModel(true, priceKind, PricingOptionsDialogModel.MarkupKindOption.Percent, 15m,
				VatValueSource.Custom, 10m, new RoundRule(RoundMode.UP, 1m), threshold);
		}

		[Fact]
		public void MarkupOptionsTakeTheCostPriceAndThePercent()
		{
			var options = Model(PricingOptionsDialogModel.PriceKindOption.CostPrice, 5m).ToPriceMarkupCalculationOptions();

			Assert.Same(ProductPriceMarkupPriceSourceKind.ProductCostPrice, options.PriceSourceKind);
			Assert.Equal(15m, options.MarkupPercent);
			Assert.Null(options.MarkupFixed);
			Assert.Equal(10m, options.CustomNds);
		}

		[Fact]
		public void MarkupOptionsRefuseTheLastShipmentAndAMissingThreshold()
		{
			Assert.Throws<BrarovoException>(() => Model(PricingOptionsDialogModel.PriceKindOption.ByLastShipment, 5m).ToPriceMarkupCalculationOptions());
			Assert.Throws<BrarovoException>(() => Model(PricingOptionsDialogModel.PriceKindOption.CostPrice, null).ToPriceMarkupCalculationOptions());
		}

		[Fact]
		public void PricesOfTwoDepartmentsAreGroupedUnderTheProduct()
		{
			var product = new Product(Guid.NewGuid());
			var first = new Department(Guid.NewGuid());
			var second = new Department(Guid.NewGuid());
			var key = new ProductSizeComboKey(product, null, null, null);
			var byDepartment = new Dictionary<DepartmentEntity, Dictionary<ProductSizeComboKey, decimal>>
			{
				{ first, new Dictionary<ProductSizeComboKey, decimal> { { key, 10m } } },
				{ second, new Dictionary<ProductSizeComboKey, decimal> { { new ProductSizeComboKey(product, null, null, null), 12m } } },
			};

			var byProduct = ProductPricesMarkupCalculator.ReformatCalculatedPrices(byDepartment);

			Assert.Single(byProduct);
			Assert.Equal(10m, byProduct[key][first]);
			Assert.Equal(12m, byProduct[key][second]);
		}
	}
}
