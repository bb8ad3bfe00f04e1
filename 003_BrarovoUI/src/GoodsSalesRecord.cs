/*
 * A single goods sales row built around one Product. Descriptive columns (code, name, category,
 * group, type, accounting category) are read live from that product, and most of them fall back to
 * an empty string or null when the product is null. The numeric figures (amount, prices, cost,
 * discount and the NDS values) are plain settable values that the caller fills in. The Formatted*
 * properties render those figures using format strings from GuiSettings, and money values get the
 * Currency text appended.
 */
using System;
using Brarovo.Common;
using Brarovo.Data;

namespace Brarovo.UI
{
	internal class GoodsSalesRecord
	{
		public GoodsSalesRecord(Product product)
		{
			Product = product;
		}
		
		public Product Product { get; protected set; }
		public string ProductCode
		{
			// A null product yields an empty string, so the cell shows blank text instead of
			// throwing.
			get { return Product != null ? Product.Num : ""; }
		}
		public string ProductName
		{
			get { return Product != null ? Product.NameLocal : ""; }
		}
		public MeasureUnit MeasureUnit { get; set; }
		public string MeasureUnitAsString
		{
			get { return MeasureUnit != null ? MeasureUnit.ToString() : ""; }
		}
		public decimal Amount { get; set; }
		public string FormattedAmount
		{
			// The format string is rebuilt from GuiSettings.AmountsFormatString on every read, so
			// a settings change shows up on the next read. For example, a setting of "N2" gives
			// the composite format "{0:N2}".
			get { return String.Format("{0:" + GuiSettings.AmountsFormatString + "}", Amount); }
		}
		public decimal Price { get; set; }
		public string Currency { get; set; }
		public string FormattedPrice
		{
			// Currency is appended after a space, so Price 12.5 with a money format of "N2" and
			// Currency "RUB" gives "12.50 RUB", with the decimal separator taken from the current
			// culture.
			get { return String.Format("{0:" + GuiSettings.MoneyFormatString + "} " + Currency, Price); }
		}
		public decimal FullPrice { get; set; }
		public string FormattedFullPrice
		{
			get { return String.Format("{0:" + GuiSettings.MoneyFormatString + "} " + Currency, FullPrice); }
		}
		public decimal CostPrice { get; set; }
		public string FormattedCostPrice
		{
			get { return String.Format("{0:" + GuiSettings.MoneyFormatString + "} " + Currency, CostPrice); }
		}
		public decimal FullCostPrice { get; set; }
		public string FormattedFullCostPrice
		{
			get { return String.Format("{0:" + GuiSettings.MoneyFormatString + "} " + Currency, FullCostPrice); }
		}
		public ProductCategory ProductCategory
		{
			get { return Product != null ? Product.Category : null; }
		}
		public string ProductCategoryAsString
		{
			get { return ProductCategory != null ? ProductCategory.ToString() : ""; }
		}
		public ProductGroup ProductGroup
		{
			// Returns null when there is no product or the product has no parent. Otherwise it
			// returns the parent.
			get { return Product == null || Product.Parent == null ? null : Product.Parent; }
		}
		public ProductType ProductType
		{
			get { return Product != null ? Product.Type : null; }
		}
		public string ProductTypeAsString
		{
			get { return ProductType != null ? ProductType.ToString() : ""; }
		}
		public AccountingCategory AccountingCategory
		{
			get { return Product != null ? Product.AccountingCategory : null; }
		}
		public string AccountingCategoryAsString
		{
			get { return AccountingCategory != null ? AccountingCategory.ToString() : null; }
		}
		public decimal Discount { get; set; }
		public decimal FullPriceWithoutDiscount
		{
			// Discount is added back onto FullPrice: FullPrice 90 with Discount 10 gives 100, so
			// Discount is treated as the amount already taken off.
			get { return FullPrice + Discount; }
		}
		/// <summary>
		/// NDSSum, NDSPercent and FullPriceWithoutNDS are set independently of each other and of
		/// FullPrice. Nothing here derives or checks one from another.
		/// </summary>
		public decimal NDSSum { get; set; }
		public decimal NDSPercent { get; set; }
		public decimal FullPriceWithoutNDS { get; set; }
	}
}
