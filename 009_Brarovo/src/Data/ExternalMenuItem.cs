using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalMenuItem")]
    public class ExternalMenuItem
    {
        private int valueAddedTax;

        private int type;

        private decimal? price;

        private string name;

        private List<ExternalModifier> modifiers = new List<ExternalModifier>();

        private bool? includedInMenu;

        private int id;

        private int? groupId;

        private string fastCode;

        private bool? deleted;

        private int? cookingPlaceTypeId;

        private int? categoryId;

        private string article;

        private string defaultBarcode;

        public ExternalMenuItem()
        {
        }

        public string Article
        {
            get { return article; }
            set { article = value; }
        }

        public int? CategoryId
        {
            get { return categoryId; }
            set { categoryId = value; }
        }

        public int? CookingPlaceTypeId
        {
            get { return cookingPlaceTypeId; }
            set { cookingPlaceTypeId = value; }
        }

        public bool? Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public string FastCode
        {
            get { return fastCode; }
            set { fastCode = value; }
        }

        public int? GroupId
        {
            get { return groupId; }
            set { groupId = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public bool? IncludedInMenu
        {
            get { return includedInMenu; }
            set { includedInMenu = value; }
        }

        public List<ExternalModifier> Modifiers
        {
            get { return modifiers; }
            set { modifiers = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public decimal? Price
        {
            get { return price; }
            set { price = value; }
        }

        public int Type
        {
            get { return type; }
            set { type = value; }
        }

        public int ValueAddedTax
        {
            get { return valueAddedTax; }
            set { valueAddedTax = value; }
        }

        public string DefaultBarcode
        {
            get { return defaultBarcode; }
            set { defaultBarcode = value; }
        }
    }
}
