/*
 * Builds one grid row for a supplier product, holding comma-joined text of the suppliers whose
 * price lists offer it and of the native products those entries map to. Build does the matching,
 * and GetHtmlText wraps deleted entities in gray strikethrough markup.
 */
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.UI.NomenclatureManagement.OuterProductsManager {
	internal class OuterProductGridItem: IDeletable {
		private const string HtmlDeletedEntityLayout = "<color=Gray><s>{0}</s></color>";

		public OuterProductGridItem( Product product, string suppliersHtmlString, string nativeProductsHtmlString ) {
			Product = product;
			SuppliersHtmlString = suppliersHtmlString;
			NativeProductsHtmlString = nativeProductsHtmlString;
		}
		public Product Product { get; private set; }
		public string Num { get { return Product.Num; } }
		public string DisplayName { get { return Product.DisplayName; } }
		public string EgaisAlcCode { get { return Product.EgaisAlcCode; } }
		public string SuppliersHtmlString { get; private set;}
		public string NativeProductsHtmlString { get; private set; }

		public bool Deleted { get { return Product.Deleted; } }

		public static OuterProductGridItem Build( Product product, IEnumerable<SupplierPriceList> prices ) {
			// A price list counts when any of its not-deleted items has this product as
			// SupplierProduct, compared with Object.Equals.
			var usedPrices = prices.Where( price => price.AllNotDeletedItems().Any( item => Object.Equals( item.SupplierProduct, product ) ) ).ToList();
			var usedPricesItems = usedPrices
				.SelectMany( price => price.AllNotDeletedItems () )
				.Where( item => object.Equals ( item.SupplierProduct, product ) ).ToArray();
			// Suppliers are filtered by IsVisible, deduplicated and sorted, while native products
			// are only deduplicated and sorted.
			var suppliers = usedPrices
				.Select( price => price.Supplier )
				.Where( supplier => supplier.IsVisible() )
				.Distinct()
				.OrderBy( name => name )
				.ToArray();
			var nativeProducts = usedPricesItems
				.Select( item => item.NativeProduct )
				.Distinct()
				.OrderBy( name => name )
				.ToArray();
				
			return new OuterProductGridItem( product, suppliers.Select(GetHtmlText).JoinWithComma(), nativeProducts.Select(GetHtmlText).JoinWithComma() );
		}
		/// <summary>
		/// Both cases use ToString, and a deleted entity's text is placed inside
		/// HtmlDeletedEntityLayout.
		/// </summary>
		private static string GetHtmlText( IDeletable entity ) {
			return !entity.Deleted ? entity.ToString() : string.Format( HtmlDeletedEntityLayout, entity );
		}
	}
}
