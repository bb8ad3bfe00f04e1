/*
 * Completion model over product sizes for whatever product the getter returns when the filter
 * runs. A hard filter keeps non-deleted sizes that the product's scale offers and that the
 * optional extra predicate accepts. The Data getter can put a shared AllSizes pseudo-entry first,
 * and that entry passes the filter only when more than one size is available. Sizes are sorted
 * ascending by Priority.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.Common
{
	/// <summary>
	/// Описывет комплишен мод для размеров продуктов.
	/// </summary>
	public class ProductSizeCompletionModel : EntityCompletionDataModel<ProductSize>
	{
		/// <summary>
		/// Shared pseudo-size with an empty Guid and priority -1, matched against candidates in the
		/// predicate.
		/// </summary>
		public static ProductSize AllSizes = new ProductSize(Guid.Empty, new LocalizableValue(GuiCommon.Properties.Resources.ProductSizeCompletionModelAllSizes), null, -1, null);

		private readonly bool includeAllSizes;
		private readonly Func<Product> productGetter;
		private readonly Func<Product, ProductSize, bool> additionalFilter;

		public ProductSizeCompletionModel(bool includeAllSizes, Func<Product> productGetter, Func<Product, ProductSize, bool> additionalFilter = null)
			: base(size => size != null ? size.NameLocal : string.Empty, true)
		{
			this.includeAllSizes = includeAllSizes;
			this.productGetter = productGetter;
			// Defaults to accepting every size, so GetAvailableSizesForProduct never calls a null
			// delegate.
			this.additionalFilter = additionalFilter ?? ((p, ps) => true);
			AddHardFilter(string.Empty, CompletionModelProductSizePredicate);
			// The comparison subtracts priorities, so sizes with priorities 3 and 1 give 2 and the
			// priority-1 size sorts first.
			sortingList.Add(new CompletionDataSorting<ProductSize>(StringHandler, CompletionSortOrder.ASC, (size1, size2) => size1.Priority - size2.Priority));
		}

		public override IList Data
		{
			get
			{
				var data = base.Data;
				if (includeAllSizes)
				{
					// Index 0 puts AllSizes ahead of the real sizes.
					data.Insert(0, AllSizes);
				}
				return data;
			}
		}

		private bool CompletionModelProductSizePredicate(ProductSize productSize)
		{
			if (productSize.Deleted)
			{
				return false;
			}
			var product = productGetter();
			// With no product, a product that cannot have sizes, or one without a scale, every
			// size is rejected, AllSizes included.
			if ((product == null) || (!product.CanHaveSize) || (product.ScaleOfProductOrModifierSchema == null))
			{
				return false;
			}
			var availableSizes = GetAvailableSizesForProduct(product);
			//Данный размер является AllSizes и в продукте можно выбирать размер
			bool allSizesCondition = (productSize == AllSizes) && (availableSizes.Count > 1);
			//В продукте можно выбирать размер и данный размер входит в список доступных размеров для данного продукта
			bool containsProductSizeCondition = availableSizes.Contains(productSize);
			return allSizesCondition || containsProductSizeCondition;
		}

		private ICollection<ProductSize> GetAvailableSizesForProduct(Product product)
		{
			return product.ScaleOfProductOrModifierSchema.GetSizes(product).Where(size => additionalFilter(product, size)).ToArray();
		}
	}
}
