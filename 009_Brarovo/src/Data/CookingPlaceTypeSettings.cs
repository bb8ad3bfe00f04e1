using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CookingPlaceTypeSettings")]
    public class CookingPlaceTypeSettings
    {
        private object cookingPlace;

        private object additionalCookingPlaces;

        public CookingPlaceTypeSettings()
        {
        }

        public CookingPlaceTypeSettings(object arg0, object arg1)
        {
        }

        public object AdditionalCookingPlaces
        {
            get { return additionalCookingPlaces; }
            set { additionalCookingPlaces = value; }
        }

        public object CookingPlace
        {
            get { return cookingPlace; }
            set { cookingPlace = value; }
        }

        public object GetAllCookingPlaces()
        {
            return default(object);
        }
    }
}
