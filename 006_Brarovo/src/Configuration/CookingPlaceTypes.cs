/*
 * Holds the editable set of cooking place types. Refresh reloads the stored types that are not
 * deleted, sorted by local name, and raises no events. AddNew and Remove change the set, raise the
 * matching event and mark it changed. CookingPlaceMapModel mirrors the set through these two
 * events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

using Brarovo.Configuration.Properties;

namespace Brarovo.Configuration
{
	public class CookingPlaceTypes
	{
		private readonly IList<CookingPlaceType> items = new List<CookingPlaceType>();

		public IEnumerable<CookingPlaceType> Items => items;

		/// <exception cref="System.ArgumentNullException"/>
		public void Refresh()
		{
			// Items hold the results of CreateCopy rather than the entities the entity manager
			// returns.
			var copies = EntityManager.INSTANCE.GetAllNotDeleted<CookingPlaceType>()
				.Select(cpt => cpt.CreateCopy())
				.Cast<CookingPlaceType>()
				.OrderBy(cpt => cpt.NameLocal);
			CollectionHelper.Set(items, copies);
		}

		public event EventHandler<EventArgs<CookingPlaceType>> CookingPlaceTypeAdded;

		public event EventHandler<EventArgs<CookingPlaceType>> CookingPlaceTypeRemoved;

		/// <exception cref="System.ArgumentNullException"/>
		public void AddNew()
		{
			var cookingPlaceType = new CookingPlaceType(GuidGenerator.Next(), new LocalizableValue(GetNewCookingPlaceTypeName()), 600_000);
			items.Add(cookingPlaceType);
			if (CookingPlaceTypeAdded != null)
			{
				CookingPlaceTypeAdded(this, new EventArgs<CookingPlaceType>(cookingPlaceType));
			}
			IsChanged = true;
		}

		/// <exception cref="System.ArgumentNullException"/>
		public bool Remove(IWin32Window owner, CookingPlaceType cookingPlaceType)
		{
			// If the product check refuses, nothing is removed, no event is raised and IsChanged
			// stays as it was.
			if (!CookingPlaceMapHelper.CheckForProducts(owner, cookingPlaceType))
			{
				return false;
			}
			// A type that is not in the set gives false, with no event.
			if (!items.Remove(cookingPlaceType))
			{
				return false;
			}
			if (CookingPlaceTypeRemoved != null)
			{
				CookingPlaceTypeRemoved(this, new EventArgs<CookingPlaceType>(cookingPlaceType));
			}
			IsChanged = true;
			return true;
		}

		public bool IsChanged { get; set; }

		private string GetNewCookingPlaceTypeName()
		{
			// Returns the base name if it is free; otherwise it tries the numbered format from 1
			// upward and takes the first free name. If the base name and number 1 exist, number 2
			// is used.
			var existedNames = items.Select(cpt => cpt.NameLocal).ToArray();

			var name = Resources.CookingPlaceMapNewType;
			if (!existedNames.Contains(name))
			{
				return name;
			}

			var index = 0;
			do
			{
				name = string.Format(Resources.CookingPlaceMapNewTypes, ++index);
			} while (existedNames.Contains(name));
			return name;
		}
	}
}
