/*
 * Holds the grid records for the ingredients what-if, built from product keys, product groups or a
 * price list. Manual prices come from today's price list of the selected supplier, or from the
 * independent price list when the supplier is null. Supplier and flag changes go through
 * eventRaiser with a change kind. Replacing the data source and writing prices run inside
 * RaiseDataSourceChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common.Extensions;
using Brarovo.Data;
// absent namespace (its types are elsewhere): using Brarovo.Data.OrderTemplates;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Foodcost
{
	public sealed class FoodcostWhatIfIngredientsModel : FoodcostAbstractWhatIfSubModel
	{
		private User selectedSupplier;

		public User SelectedSupplier
		{
			get { return selectedSupplier; }
			// Unlike AddAddictedDishesEnabled, this setter has no equality check, so assigning the
			// same supplier still goes through eventRaiser.
			set
			{
				eventRaiser.Raise(() => selectedSupplier = value, 
					FoodcostWhatIfSubChange.Supplier);
			}
		}
		
		private bool addAddictedDishesEnabled = true;

		public bool AddAddictedDishesEnabled
		{
			get { return addAddictedDishesEnabled; }
			set
			{
				if (addAddictedDishesEnabled != value)
				{
					eventRaiser.Raise(() => addAddictedDishesEnabled = value,
						FoodcostWhatIfSubChange.AddAddictedDishesEnabled);
				}
			}
		}
		
		public FoodcostWhatIfIngredientsModel()
		{
			DataSource = new List<FoodcostWhatIfGridRecord>();
		}

		/// <summary>
		/// The supplier is set through the property, so this assignment goes through eventRaiser.
		/// </summary>
		public FoodcostWhatIfIngredientsModel(FoodcostAbstractWhatIfSubModel model, User supplier)
			: base(model)
		{
			SelectedSupplier = supplier;
		}

		public FoodcostWhatIfIngredientsModel(IEnumerable<ProductSizeKey> productSizeKeys, User supplier)
			: this()
		{
			// Records are added before prices are set, because SetNewPricesBy only writes into
			// records that already exist; a null supplier leaves all prices unset.
			AddNewRecordsBy(productSizeKeys);
			if (supplier != null)
				SetNewPricesBy(supplier);
		}

		/// <summary>
		/// Only records that have a product are kept; empty rows are dropped. A record with no
		/// match in records stays unchanged. A matched record is rebuilt from the new data, and its
		/// manually entered price carries over when the new record equals the old one.
		/// </summary>
		public void MergeWithDataSource(IReadOnlyCollection<FoodcostWhatIfRecord> records, bool accordingToVatSettings)
		{
			var newResult = new HashSet<FoodcostWhatIfGridRecord>();

			foreach (var gridRecord in DataSource.Where(record => record.HasProduct))
			{
				// SingleOrDefault throws if two incoming records share the product.
				var newRecord = records.SingleOrDefault(record => record.Product.Equals(gridRecord.Product));
				if (newRecord == null)
				{
					newResult.Add(gridRecord);
					continue;
				}

				var wifRecord = new FoodcostWhatIfGridRecord(newRecord, accordingToVatSettings);
				wifRecord.ManualPriceChanged += Record_ManualPriceChanged;
				if (wifRecord.Equals(gridRecord) && gridRecord.ManualPrice.IsValueManualEntered)
					wifRecord.ManualPrice.Value = gridRecord.ManualPrice.Value;
				newResult.Add(wifRecord);
			}

			// The swap and a ManualPriceChanged with a null record run as one action inside
			// RaiseDataSourceChanged.
			RaiseDataSourceChanged(() => {
				DataSource = newResult;
				RaiseManualPriceChanged(null);
			});
		}
		
		public void AddNewRecordsBy(User supplier)
		{
			// Without a supplier, the independent price list for today is used; a missing price
			// list adds nothing.
			if (supplier == null)
			{
				var iPriceList = IndependentPriceListRepository.Instance.GetPriceList(DateTime.Today);
				if (iPriceList == null)
					return;
				AddNewRecordsBy(iPriceList.AllNotDeletedItems().Select(item => new ProductSizeKey(item.NativeProduct)));
				SetNewPricesBy(iPriceList);
				return;
			}

			var priceList = SupplierPriceRepository.Instance.GetPriceList(null, supplier, DateTime.Today);
			if (priceList == null)
				return;

			AddNewRecordsBy(priceList.AllNotDeletedItems().Select(item => new ProductSizeKey(item.NativeProduct)));
			SetNewPricesBy(priceList);
		}

		public void SetNewPricesBy(User supplier)
		{
			// The supplier is stored before the lookup, so it changes even when no price list is
			// found.
			SelectedSupplier = supplier;
			if (supplier == null)
			{
				var iPriceList = IndependentPriceListRepository.Instance.GetPriceList(DateTime.Today);
				if (iPriceList == null)
					return;
				SetNewPricesBy(iPriceList);
				return;
			}
			var priceList = SupplierPriceRepository.Instance.GetPriceList(null, supplier, DateTime.Today);
			if (priceList == null)
				return;
			SetNewPricesBy(priceList);
		}

		public override void AddNewRecordsBy(IEnumerable<ProductGroup> groups)
		{
			AddNewRecordsBy(FoodcostHelper.GetProductsBy(groups, ProductTypes));
		}

		protected override FoodcostWhatIfGridRecord CreateEmptyRecord()
		{
			return new FoodcostWhatIfGridRecord(AddEmptyRecord);
		}

		protected override FoodcostWhatIfGridRecord CreateRecordWithProduct(ProductSizeKey productSizeKey)
		{
			// The callback re-raises DataSourceChanged with emptyAction, presumably when the
			// record reports a change.
			return new FoodcostWhatIfGridRecord(productSizeKey.Product, () => RaiseDataSourceChanged(emptyAction));
		}

		protected override void ProcessDeletedRecords(IEnumerable<FoodcostWhatIfGridRecord> records)
		{
			RaiseRecordsDeleted(new Brarovo.Framework.Common.EventArgs<IEnumerable<FoodcostWhatIfGridRecord>>(records));
		}

		protected override void Record_ManualPriceChanged(object sender, EventArgs e)
		{
			RaiseManualPriceChanged(sender as FoodcostWhatIfGridRecord);
		}
		
		private void SetNewPricesBy<TDataType>(IPriceList<TDataType> priceList)
			where TDataType : AbstractIncomingPriceListItem
		{
			RaiseDataSourceChanged(() =>
				{
					foreach (var item in priceList.AllNotDeletedItems())
					{
						// Price items whose product has no record are skipped; more than one
						// record with the same product makes SingleOrDefault throw.
						var record = DataSource.SingleOrDefault(gridRecord => Equals(gridRecord.Product, item.NativeProduct));
						if (record != null)
							record.ManualPrice.Value = item.CostPrice;
					}
				});
		}
	}
}
