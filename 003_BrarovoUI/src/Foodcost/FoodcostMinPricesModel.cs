/*
 * Holds a fixed list of minimum-price records and a lookback age in days, and filters that list
 * down to the chosen products. Setting Products recomputes DataSource and then raises Changed,
 * which the control listens to. DataSource is null for a null or empty selection; otherwise it
 * holds the matching records sorted by ascending price per unit. Caption builds a header that
 * names at most three products and a date range ending today.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Foodcost.PriceManagement;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Foodcost
{
	internal class FoodcostMinPricesModel
	{
		public event EventHandler Changed;

		public const MinPricesSource DefaultSource = MinPricesSource.Both;
		public static readonly IDictionary<MinPricesSource, string> MinPricesSourceNames = new Dictionary<MinPricesSource, string>()
		{
			{ MinPricesSource.PriceLists, Resources.FoodcostMinPricesSourcePriceLists },
			{ MinPricesSource.Invoices, Resources.FoodcostMinPricesSourceInvoices },
			{ MinPricesSource.Both, Resources.FoodcostMinPricesSourceBoth }
		};

		public const int MaxPriceSourceAge = 1000;
		public const int DefaultPriceSourceAge = 30;

		private readonly int age;
		private readonly ICollection<FoodcostMinPriceInfo> allPrices;
		private IReadOnlyCollection<Product> products;

		public FoodcostMinPricesModel() : this( new FoodcostMinPriceInfo[ 0 ], 0 )
		{
		}

		public FoodcostMinPricesModel( ICollection<FoodcostMinPriceInfo> allPrices, int age )
		{
			this.age = age;
			this.allPrices = allPrices;
		}

		public IReadOnlyCollection<Product> Products
		{
			get { return products; }
			set
			{
				products = value;
				// Null rather than an empty sequence is what the control receives when nothing is
				// selected.
				DataSource = value == null || value.IsEmpty() ? null : GetMinPricesBy( value );

				Changed?.Invoke( this, EventArgs.Empty );
			}
		}

		public IEnumerable<FoodcostMinPriceInfo> DataSource { get; private set; }

		public string Caption
		{
			get
			{
				if( Products == null || Products.IsEmpty() )
					return string.Empty;
				const int maxTakeProducts = 3;

				// With four products only the first three are quoted and joined, and ", ..." is
				// appended; with three or fewer nothing is appended.
				var join = Products.Take( maxTakeProducts ).Select( product => string.Format( "'{0}'", product.NameLocal ) ).JoinWithComma();
				if( Products.Count > maxTakeProducts )
					join += ", ...";
				// With age 30 the range starts 30 days before today; the parameterless
				// constructor's age 0 makes both dates today.
				return string.Format( Resources.FoodcostMinPricesTitle, join, DateTime.Today.AddDays( -age ).ToShortDateString(), DateTime.Today.ToShortDateString() );
			}
		}

		public FoodcostMinPriceInfo[] GetMinPricesBy( IReadOnlyCollection<Product> valueProducts )
		{
			// OrderBy is stable, so records with equal price per unit keep their order from the
			// full list.
			return allPrices.Where( info => valueProducts.Contains( info.Product ) ).OrderBy( info => info.PricePerUnit ).ToArray();
		}
	}
}
