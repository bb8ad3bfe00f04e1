/*
 * Builds the rows of a menu report for one department at a given time. GetPriceList takes the
 * price-list items in effect at that time, either passed in or fetched from the products service.
 * It keeps those included for the client price category as MenuReportRecord rows, and in RMS mode
 * it can add products included by default. It then marks each row with its earliest later price or
 * inclusion change. Each service call runs either synchronously or through an AsyncCallHelper
 * bound to the given control, and a null result from either fetch makes the whole call return
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.ReportUtils
{
	internal static class MenuReportHelper
	{
		/// <summary>
		/// Passing either dictionary skips that service call. Rows from price-list items keep
		/// NextPrice at zero unless a later change is found, while rows added for RMS start with
		/// NextPrice equal to Price.
		/// </summary>
		public static IEnumerable<MenuReportRecord> GetPriceList(System.Windows.Forms.Control control, DateTime time, DepartmentEntity department, bool isAsync, ClientPriceCategory priceCategory, Dictionary<ProductSizeKey, PriceListItem> priceListItemsForDepartment = null, Dictionary<ProductSizeKey, List<PriceListItem>> nextPriceListItemsForDepartment = null)
		{
			var priceListItemsOnTime = priceListItemsForDepartment ?? GetPriceListItemsOnTime(time, department, isAsync, control);
			if (priceListItemsOnTime == null)
				return null;

			var products = ProcessItemsOnTime(priceListItemsOnTime, priceCategory);
			if (VisualConfiguration.INSTANCE.IsRMS)
			{
				var now = DateTime.Now;
				// Only the date parts are compared, so a time of yesterday 23:00 adds nothing,
				// while any time today or on a later day adds the default products.
				if (time.Date >= now.Date)
					AddProductsIncludedByDefaultInRms(department, priceListItemsOnTime, products);
			}

			var priceListItems = nextPriceListItemsForDepartment ?? GetNextPriceListItems(time, department, isAsync, control);
			if (priceListItems == null)
				return null;
			if (!priceListItems.IsEmpty())
				ApplyNextPrices(time, products, priceListItems, priceCategory);
			return products;
		}

		/// <summary>
		/// For each record, the matching list is sorted in place by DateFrom, ascending. The first
		/// item dated strictly after time's date whose price or inclusion differs from the record
		/// wins. For example, with a record at 100 and items on day 3 at 100 and day 5 at 120, the
		/// next price is 120 on day 5.
		/// </summary>
		private static void ApplyNextPrices(DateTime time, IEnumerable<MenuReportRecord> records, Dictionary<ProductSizeKey, List<PriceListItem>> priceListItems, ClientPriceCategory priceCategory)
		{
			foreach (var record in records)
			{
				// This is reset first, so a record with no differing later item shows no next
				// date.
				record.NextPriceDate = null;
				foreach (var pair in priceListItems)
				{
					if (pair.Key.Equals(record.ProductSizeKey))
					{
						var items = pair.Value;
						items.Sort((item1, item2) => 
							Comparer<DateTime>.Default.Compare(item1.DateFrom.GetValueOrFakeDefault(), item2.DateFrom.GetValueOrFakeDefault()));

						var priceListItem = items.FirstOrDefault(item => item.DateFrom.GetValueOrFakeDefault().Date > time.Date &&
						                                                 (record.Price != item.GetPriceForCategory(priceCategory) ||
							                                              record.Included != item.Included));
						if (priceListItem != null)
						{
							record.NextPrice = priceListItem.GetPriceForCategory(priceCategory);
							record.NextPriceDate = priceListItem.DateFrom.GetValueOrFakeDefault();
							record.NextIncluded = priceListItem.Included;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns null when the async call reports failure, leaving the caller to abandon the
		/// report.
		/// </summary>
		private static Dictionary<ProductSizeKey, PriceListItem> GetPriceListItemsOnTime(DateTime time, DepartmentEntity department, bool isAsync, System.Windows.Forms.Control control)
		{
			var method = ServiceClientFactory.ProductsService.GetPriceListItemsByDepartment(time, department);
			Dictionary<ProductSizeKey, PriceListItem> priceListItemsOnTime = null;
			if (isAsync)
			{
				var callHelper = new AsyncCallHelper<Dictionary<ProductSizeKey, PriceListItem>>(control);
				if (callHelper.Call(method))
					priceListItemsOnTime = callHelper.Value;
			}
			else
				priceListItemsOnTime = method.CallSync();
			return priceListItemsOnTime;
		}

		/// <summary>
		/// Adds product sizes that are not deleted, native, flagged as included in the menu by
		/// default and absent from the current price list, priced at their default sale price.
		/// </summary>
		private static void AddProductsIncludedByDefaultInRms(DepartmentEntity department, Dictionary<ProductSizeKey, PriceListItem> priceListItemsOnTime, List<MenuReportRecord> records)
		{
			var productsWithIncludedByDefault = Product.GetAllNotDeletedNativeProductsWithSizes()
				.Where(productSizeKey => productSizeKey.Product.DefaultIncludedInMenu && !priceListItemsOnTime.ContainsKey(productSizeKey));
			records.AddRange(productsWithIncludedByDefault.Select(productSizeKey => 
				new MenuReportRecord(productSizeKey, department, productSizeKey.Product.DefaultSalePrice.GetValueOrFakeDefault())));
		}

		/// <summary>
		/// The department is taken from each price-list item rather than from the requested one.
		/// Rows not included for the category are dropped.
		/// </summary>
		private static List<MenuReportRecord> ProcessItemsOnTime(Dictionary<ProductSizeKey, PriceListItem> priceListItemsOnTime, ClientPriceCategory category)
		{
			return
				priceListItemsOnTime.Select(pair => new MenuReportRecord(pair.Key, pair.Value.Department)
				{
					Included = pair.Value.IsIncludedForCategory(category),
					Price = pair.Value.GetPriceForCategory(category)
				}).Where(record => record.Included).ToList();
		}

		/// <summary>
		/// Asks for items from time up to DateTime.MaxValue for this single department.
		/// </summary>
		private static Dictionary<ProductSizeKey, List<PriceListItem>> GetNextPriceListItems(DateTime time, DepartmentEntity department, bool isAsync, System.Windows.Forms.Control control)
		{
			Dictionary<PriceListItemKey, List<PriceListItem>> nextPriceListItems = null;
			List<DepartmentEntity> departments = new List<DepartmentEntity> { department };
			var method = ServiceClientFactory.ProductsService.GetPriceListItems(time, DateTime.MaxValue, departments, false);
			if (isAsync)
			{
				var callHelper = new AsyncCallHelper<Dictionary<PriceListItemKey, List<PriceListItem>>>(control);
				if (callHelper.Call(method))
					nextPriceListItems = callHelper.Value;
			}
			else
				nextPriceListItems = method.CallSync();
			if (nextPriceListItems == null)
				return null;

			// The results are re-keyed by ProductSizeKey. Dictionary.Add throws if two service
			// keys share one ProductSizeKey.
			var priceListItems = new Dictionary<ProductSizeKey, List<PriceListItem>>();
			foreach (var pair in nextPriceListItems)
				priceListItems.Add(pair.Key.ProductSizeKey, pair.Value);
			return priceListItems;
		}
	}

	public class MenuReportRecord : IMenuReportRecord
	{
		public MenuReportRecord(ProductSizeKey productSizeKey, DepartmentEntity department)
		{
			ProductSizeKey = productSizeKey;
			Department = department;
			// New rows start as included now and later, with no pending change date.
			NextPriceDate = null;
			Included = true;
			NextIncluded = true;
		}

		public MenuReportRecord(ProductSizeKey productSizeKey, DepartmentEntity department, decimal price, string documentNumber = null)
			: this(productSizeKey, department)
		{
			// Starting NextPrice at Price means a row with no later change shows an unchanged
			// price.
			Price = NextPrice = price;
			DocumentNumber = documentNumber;
		}

		public ProductSizeKey ProductSizeKey { get; private set; }

		public Product Product
		{
			get { return ProductSizeKey.Product; }
		}

		public ProductSize Size
		{
			get { return ProductSizeKey.ProductSize; }
		}

		public DepartmentEntity Department { get; private set; }

		public decimal Price { get; set; }

		public AssemblyChart AssemblyChart { get; set; }

		public decimal NextPrice { get; set; }

		public DateTime? NextPriceDate { get; set; }

		public bool Included { get; set; }

		public bool NextIncluded { get; set; }
		public string Name { get { return ProductSizeKey.Product.NameLocal; } }

		public string Group 
		{
			// A missing product or parent puts the row under the root group name.
			get { return Product == null || Product.Parent == null ? ("   " + ProductGroup.rootGroupName) : Product.Parent.NameLocal; }
		}

		internal PeriodScheduleInfo Schedule { get; set; }
		public string ScheduleName
		{
			// Rows without a schedule show an empty name.
			get { return Schedule == null ? string.Empty : Schedule.Name; }
		}

		public string SchedulePeriods { get; set; }

		public string DocumentNumber { get; set; }
	}
}
