using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Where dishes of one cooking place type are cooked: the main cooking place (a restaurant
    /// section) and additional ones.
    /// </summary>
    [DataClass("CookingPlaceTypeSettings")]
    public class CookingPlaceTypeSettings
    {
        private RestaurantSection cookingPlace;

        private List<RestaurantSection> additionalCookingPlaces = new List<RestaurantSection>();

        public CookingPlaceTypeSettings()
        {
        }

        public CookingPlaceTypeSettings(RestaurantSection cookingPlace, IEnumerable<RestaurantSection> additionalCookingPlaces)
        {
            this.cookingPlace = cookingPlace;
            this.additionalCookingPlaces = additionalCookingPlaces == null ? new List<RestaurantSection>() : additionalCookingPlaces.ToList();
        }

        public List<RestaurantSection> AdditionalCookingPlaces
        {
            get { return additionalCookingPlaces; }
            set { additionalCookingPlaces = value; }
        }

        public RestaurantSection CookingPlace
        {
            get { return cookingPlace; }
            set { cookingPlace = value; }
        }

        /// <summary>The main cooking place (when set) followed by the additional ones.</summary>
        public IEnumerable<RestaurantSection> GetAllCookingPlaces()
        {
            var result = new List<RestaurantSection>();
            if (cookingPlace != null)
                result.Add(cookingPlace);
            if (additionalCookingPlaces != null)
                result.AddRange(additionalCookingPlaces.Where(section => section != null));
            return result;
        }
    }
}
