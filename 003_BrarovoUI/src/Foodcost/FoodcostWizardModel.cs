/*
 * Stores the wizard's values in a dictionary keyed by string, which every page reads and writes
 * through Get and Set.
 */
using System.Collections.Generic;

namespace Brarovo.UI.Foodcost
{
	class FoodcostWizardModel
	{
		readonly IDictionary<string, object> values = new Dictionary<string, object>();

		// Names of the what-if values, as the filters page stores them.
		public const string WhatIfDiscoverDishesEnabled = WhatIfFiltersPage.WhatIfDiscoverDishesEnabled;
		public const string WhatIfAddictedDishesMode = WhatIfFiltersPage.WhatIfAddictedDishesMode;
		public const string WhatIfDishesFiltersChanged = WhatIfFiltersPage.WhatIfDishesFiltersChanged;
		public const string WhatIfGoodsFiltersChanged = WhatIfFiltersPage.WhatIfGoodsFiltersChanged;
		public const string WhatIfDishesGroupFilter = WhatIfFiltersPage.WhatIfDishesGroupFilter;
		public const string WhatIfGoodsGroupFilter = WhatIfFiltersPage.WhatIfGoodsGroupFilter;

		/// <summary>
		/// Returns defaultValue when the key is missing. A stored value is cast to T, so reading it
		/// back as a different type throws InvalidCastException.
		/// </summary>
		public T Get<T>(string propertyName, T defaultValue)
		{
			object value;
			if (!values.TryGetValue(propertyName, out value))
				value = defaultValue;

			return (T)value;
		}

		public T Get<T>(string propertyName)
		{
			// A missing key yields default(T), for example null for a reference type.
			return Get(propertyName, default(T));
		}

		public void Set<T>(string propertyName, T value)
		{
			// Setting an existing key overwrites its earlier value.
			values[propertyName] = value;
		}
	}
}
