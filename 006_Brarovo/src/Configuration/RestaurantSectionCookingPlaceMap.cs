/*
 * Edits how one restaurant section routes each cooking place type to a main section and extra
 * sections, as a grid and its backing models. RestaurantSectionCookingPlaceMapModel builds one row
 * model per cooking place type from the section's stored CookingPlaceMap. ApplyChangesToEntity
 * writes the rows back into that map. Each row holds RestaurantSectionModel values, which wrap a
 * section or, when none applies, a text shown in its place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Validation;

namespace Brarovo.Configuration
{
    public class RestaurantSectionCookingPlaceMap : CookingPlaceMap
    {
        public RestaurantSectionCookingPlaceMap()
        {
            // The section map has no committent to pick, so that grid column is hidden.
            gridColumnCommittent.Visible = false;
        }

        public void SetModel(RestaurantSectionCookingPlaceMapModel newModel)
        {
            base.SetModel(newModel);
        }
    }

    public sealed class RestaurantSectionCookingPlaceMapModel
        : CookingPlaceMapModel<RestaurantSectionCookingPlaceTypeModel>
    {
        public RestaurantSectionCookingPlaceMapModel(RestaurantSectionPropertyPageModel propertyPageModel)
            : base(propertyPageModel)
        {
        }

        private RestaurantSectionPropertyPageModel RestaurantSectionModel
        {
            get
            {
                return (RestaurantSectionPropertyPageModel) PropertyPageModel;
            }
        }

        /// <summary>
        /// Rows whose section is empty are left out, so those cooking place types end up with no
        /// entry in the section's map. ToDictionary throws if two rows share a cooking place type.
        /// The map is then replaced as a whole through Set.
        /// </summary>
        public override void ApplyChangesToEntity()
        {
            Dictionary<CookingPlaceType, CookingPlaceTypeSettings> cookingPlaceMap = CookingPlaceTypes
                .Where(model => !model.IsSectionEmpty)
                .ToDictionary(
                    model => model.CookingPlaceType,
                    model => new CookingPlaceTypeSettings(
                        model.Section.Section,
                        model.AdditionalSectionsData.Select(s => s.Section)));

            RestaurantSectionModel.Section.CookingPlaceMap.Set(cookingPlaceMap);
        }

        /// <summary>
        /// Builds one row from the stored settings for the type. A stored main section that is
        /// missing, deleted or has no group is shown as the EmptySectionText placeholder instead.
        /// With no stored settings, the extra sections start empty.
        /// </summary>
        protected override RestaurantSectionCookingPlaceTypeModel CreateCookingPlaceType(
            CookingPlaceType cookingPlaceType)
        {
            // ReSharper disable once PossibleNullReferenceException
            CookingPlaceTypeSettings cptSettings =
                RestaurantSectionModel.Section.CookingPlaceMap.GetOrDefault(cookingPlaceType);

            RestaurantSection mainSection = cptSettings?.CookingPlace;
            
            RestaurantSectionModel mainSectionModel = mainSection == null || mainSection.Deleted || mainSection.Group == null
                ? new RestaurantSectionModel(EmptySectionText)
                : new RestaurantSectionModel(mainSection);

            IEnumerable<RestaurantSectionModel> additionalSections = cptSettings?.AdditionalCookingPlaces
                .Select(rs => new RestaurantSectionModel(rs)) ?? Enumerable.Empty<RestaurantSectionModel>();
            return new RestaurantSectionCookingPlaceTypeModel(
                RestaurantSectionModel.Group, cookingPlaceType, mainSectionModel, additionalSections);
        }

        /// <summary>
        /// Text used for a row whose main section is not set.
        /// </summary>
        protected override string EmptySectionText
        {
            get { return Properties.Resources.CookingPlaceMapByDefault; }
        }

        /// <summary>
        /// A row passes only when it has a section model and a place name that is not blank.
        /// </summary>
        protected override bool DoValidateCpt(RestaurantSectionCookingPlaceTypeModel cptModel)
        {
            if (cptModel.Section == null)
                return false;

            if (cptModel.PlaceName.IsNullOrWhiteSpace())
                return false;

            return true;
        }
    }

    public sealed class RestaurantSectionCookingPlaceTypeModel : CookingPlaceTypeModel
    {
        public RestaurantSectionCookingPlaceTypeModel(
            Group group, CookingPlaceType cookingPlaceType, RestaurantSectionModel section, IEnumerable<RestaurantSectionModel> additionalSections)
            : base(group, cookingPlaceType, section, additionalSections)
        { }
    }

    /// <summary>
    /// Wraps a section for display and comparison in the grid. When Section is null, ToString shows
    /// nullText instead.
    /// </summary>
    public sealed class RestaurantSectionModel : IComparable
    {
        public readonly RestaurantSection Section;

        private string nullText;

        /// <summary>
        /// Uses the standard "not specified" text for when the section is null.
        /// </summary>
        public RestaurantSectionModel(RestaurantSection section)
        {
            Section = section;
            nullText = Properties.Resources.SectionItemNotSpecified;
        }

        public RestaurantSectionModel(string nullText)
        {
            Section = null;
            this.nullText = nullText;
        }

        public RestaurantSectionModel(RestaurantSection section, string nullText)
        {
            Section = section;
            this.nullText = nullText;
        }

        public override string ToString()
        {
            return Section != null ? Section.NameLocal : nullText;
        }

        public string NullText
        {
            get { return null; }
            set
            {
                nullText = value;
            }
        }

        /// <summary>
        /// Orders by local section name, with a null section treated as an empty name. For example,
        /// a null section sorts before one named "Bar".
        /// </summary>
        public int CompareTo(object obj)
        {
            RestaurantSectionModel that = obj as RestaurantSectionModel;
            if (that != null)
            {
                string thisName = Section == null ? string.Empty : Section.NameLocal;
                string thatName = that.Section == null ? string.Empty : that.Section.NameLocal;
                return Comparer<string>.Default.Compare(thisName, thatName);
            }
            return -1;
        }

        /// <summary>
        /// Two null sections are equal only when their texts match. Two set sections are equal when
        /// their Ids match and their texts also match.
        /// </summary>
        public override bool Equals(object obj)
        {
            RestaurantSectionModel that = obj as RestaurantSectionModel;
            if (that != null)
            {
                if (that.Section == null && Section == null && string.Compare(that.nullText, nullText) == 0)
                {
                    return true;
                }
                if (Section != null && that.Section != null)
                {
                    if (that.Section.Id.Equals(Section.Id))
                    {
                        return string.Compare(that.nullText, nullText) == 0;
                    }
                }
                return false;
            }
            return false;
        }

        public override int GetHashCode()
        {
            if (Section == null)
            {
                return 0;
            }
            return Section.GetHashCode();
        }
    }
}
