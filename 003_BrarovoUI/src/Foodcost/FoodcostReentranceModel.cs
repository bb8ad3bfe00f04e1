/*
 * Holds foodcost records and derives from them a sorted array, optionally filtered by cost
 * percent, for display, and notifies subscribers through Changed. SetRecords and the two filter
 * setters all rebuild DataSource through UpdateDataSource. The setters run their update inside
 * eventRaiser.Raise, tagged with their own change kind, and the rebuild is tagged DataSource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.SalesAnalysis;

namespace Brarovo.UI.Foodcost
{
	class FoodcostReentranceModel
	{
		private readonly EventRaiser<FoodcostReentranceChange> eventRaiser;

		public FoodcostReentranceModel()
		{
			// The raiser's callback gets a set of changes and forwards it to Changed only when
			// someone has subscribed.
			eventRaiser = new EventRaiser<FoodcostReentranceChange>(changes =>
				{
					if (Changed != null)
						Changed(this, new EventArgs<ISet<FoodcostReentranceChange>>(changes));
				});
		}

		private IEnumerable<FoodcostReentranceRecord> records;

		public IEnumerable<FoodcostReentranceRecord> DataSource { get; private set; }

		private bool useCostPercentFilter;

		public bool UseCostPercentFilter
		{
			get
			{
				return useCostPercentFilter;
			}
			set
			{
				eventRaiser.Raise(() =>
					{
						useCostPercentFilter = value;
						UpdateDataSource();
					}, FoodcostReentranceChange.UseCostPercentFilter);
			}
		}

		private int costPercent = 5;

		public int CostPercent
		{
			get
			{
				return costPercent;
			}
			set
			{
				// Values outside 1–99 throw before anything is stored or raised.
				if (value < 1 || value > 99)
					throw new BrarovoException("CostPercent must be between 1 and 99 percent");

				eventRaiser.Raise(() =>
				{
					costPercent = value;
					UpdateDataSource();
				}, FoodcostReentranceChange.CostPercent);
			}
		}

		public void SetRecords(IEnumerable<FoodcostReentranceRecord> newRecords)
		{
			records = newRecords;
			UpdateDataSource();
		}

		public event EventHandler<EventArgs<ISet<FoodcostReentranceChange>>> Changed;

		private void UpdateDataSource()
		{
			eventRaiser.Raise(() =>
				{
					// Null or empty input clears DataSource to null instead of an empty array.
					if (records == null || records.IsEmpty())
					{
						DataSource = null;
						return;
					}
					
					var newRecords = records;

					if (UseCostPercentFilter)
					{
						// CostPercent 5 gives 0.05; only records whose ingredient cost percent is
						// strictly above that are kept.
						var costPercentDivided = 1m*CostPercent/100;
						newRecords = newRecords.Where(record => record.IngredientCostPercent > costPercentDivided);
					}

					// ToArray evaluates the deferred filter and sort once, so later reads of
					// DataSource do not repeat them.
					DataSource = newRecords
						.OrderBy(record => record.Ingredient.NameLocal)
						.ThenByDescending(record => record.IngredientCostPercent)
						.ToArray();
				}, FoodcostReentranceChange.DataSource);
		}
	}
}
