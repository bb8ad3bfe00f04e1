using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalMenu")]
    public class ExternalMenu
    {
        private List<ExternalMenuItem> menuItems = new List<ExternalMenuItem>();

        private List<ExternalMenuGroup> menuGroups = new List<ExternalMenuGroup>();

        private List<ExternalProductCategory> productCategories = new List<ExternalProductCategory>();

        private List<ExternalPaymentType> paymentTypes = new List<ExternalPaymentType>();

        private List<ExternalRemovalType> removalTypes = new List<ExternalRemovalType>();

        private List<ExternalCookingPlaceType> cookingPlaces = new List<ExternalCookingPlaceType>();

        private string departmentId;

        private string clientType;

        public ExternalMenu()
        {
        }

        public List<ExternalMenuItem> MenuItems
        {
            get { return menuItems; }
            set { menuItems = value; }
        }

        public List<ExternalMenuGroup> MenuGroups
        {
            get { return menuGroups; }
            set { menuGroups = value; }
        }

        public List<ExternalProductCategory> ProductCategories
        {
            get { return productCategories; }
            set { productCategories = value; }
        }

        public List<ExternalPaymentType> PaymentTypes
        {
            get { return paymentTypes; }
            set { paymentTypes = value; }
        }

        public List<ExternalRemovalType> RemovalTypes
        {
            get { return removalTypes; }
            set { removalTypes = value; }
        }

        public List<ExternalCookingPlaceType> CookingPlaces
        {
            get { return cookingPlaces; }
            set { cookingPlaces = value; }
        }

        public string DepartmentId
        {
            get { return departmentId; }
            set { departmentId = value; }
        }

        public string ClientType
        {
            get { return clientType; }
            set { clientType = value; }
        }
    }
}
