/*
 * Wraps one cooking place type for grid binding. Name, cooking times and committent pass straight
 * through to the entity, and a main section and additional sections are kept beside it. Cooking
 * times appear as DateTime values counted from DateTime's zero value. Clearing the section resets
 * the additional sections, and setting additional sections while the section is empty fills the
 * section from the group's default cooking place map.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Configuration.src.Restaurant;

namespace Brarovo.Configuration
{
	public class CookingPlaceTypeModel
	{
		/// <exception cref="ArgumentNullException"/>
		public CookingPlaceTypeModel(Group group, CookingPlaceType cookingPlaceType, RestaurantSectionModel section, IEnumerable<RestaurantSectionModel> additionalSections)
		{
			this.group = group;
			CookingPlaceType = cookingPlaceType;
			this.section = section;

			AdditionalSectionsData.AddRange(additionalSections);
		}

		public string PlaceName
		{
			get { return CookingPlaceType.NameLocal; }
			set { CookingPlaceType.NameLocal = value; }
		}

		public DateTime PlaceCookingTime
		{
			// For 600000 ms the getter gives 00:10:00 on the first day of year 1. The setter keeps
			// only the time of day, so a value of a day or more loses its whole days.
			get { return new DateTime().AddMilliseconds(CookingPlaceType.DefaultCookingTimeMillis); }
			set { CookingPlaceType.DefaultCookingTimeMillis = (int)value.TimeOfDay.TotalMilliseconds; }
		}

		public DateTime PlaceCookingTimePeak
		{
			get { return new DateTime().AddMilliseconds(CookingPlaceType.DefaultCookingTimePeakMillis); }
			set { CookingPlaceType.DefaultCookingTimePeakMillis = (int)value.TimeOfDay.TotalMilliseconds; }
		}

		public RestaurantSectionModel Section
		{
			get
			{
				return section;
			}
			set
			{
				section = value;

				if(IsSectionEmpty)
				{
					// A fresh empty instance replaces the old one; anything still holding the old
					// instance keeps its contents.
					additionalSections = new AdditionalSectionsModel();
				}
			}
		}

		/// <summary>
		/// For automatic binding to dgvCookingPlaceMap
		/// </summary>
		public object AdditionalSections
		{
			get
			{
				return additionalSections;
			}
			set
			{
				// The value must be an AdditionalSectionsModel, or the cast throws.
				additionalSections = (AdditionalSectionsModel)value;

				if (IsSectionEmpty && additionalSections.Count > 0)
				{
					// The section is taken from the group's default cooking place map entry for
					// this type and keeps the current section's NullText.
					section = new RestaurantSectionModel(group.DefaultCookingPlaceMap[CookingPlaceType].CookingPlace, Section.NullText);
				}
			}
		}

		public AdditionalSectionsModel AdditionalSectionsData
		{
			get { return (AdditionalSectionsModel)AdditionalSections; }
		}

		public CommittentModel Committent
		{
			// Each read builds a new CommittentModel around the entity's committent.
			get { return new CommittentModel(CookingPlaceType.Committent); }
			set { CookingPlaceType.Committent = value.Committent; }
		}


		public CookingPlaceType CookingPlaceType { get; private set; }

		public bool Changed { get; set; }

		public bool IsSectionEmpty
		{
			get
			{
				// True when there is no section model, or when the model wraps no section.
				return Section?.Section == null;
			}
		}

		private readonly Group group;

		private RestaurantSectionModel section;

		private AdditionalSectionsModel additionalSections = new AdditionalSectionsModel();
	}
}
