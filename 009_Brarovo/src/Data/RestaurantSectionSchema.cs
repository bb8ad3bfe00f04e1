using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("RestaurantSectionSchema")]
    public class RestaurantSectionSchema : PersistedEntity
    {
        private int width;

        private RestaurantSection section;

        private List<RestaurantSectionObject> objects = new List<RestaurantSectionObject>();

        private string nameLocal;

        private string name;

        private User modifier;

        private DateTime? modificationDate;

        private int height;

        private int colorUnoccupiedTable;

        private int colorTableNumber;

        private int colorBack;

        // Защищенный конструктор только для ORM.
        protected RestaurantSectionSchema()
        {
        }

        public RestaurantSectionSchema(Guid id)
            : base(id)
        {
        }

        public int ColorBack
        {
            get { return colorBack; }
            set { colorBack = value; }
        }

        public int ColorTableNumber
        {
            get { return colorTableNumber; }
            set { colorTableNumber = value; }
        }

        public int ColorUnoccupiedTable
        {
            get { return colorUnoccupiedTable; }
            set { colorUnoccupiedTable = value; }
        }

        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        public DateTime? ModificationDate
        {
            get { return modificationDate; }
            set { modificationDate = value; }
        }

        public User Modifier
        {
            get { return modifier; }
            set { modifier = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        public List<RestaurantSectionObject> Objects
        {
            get { return objects; }
            set { objects = value; }
        }

        public RestaurantSection Section
        {
            get { return section; }
            set { section = value; }
        }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }
    }
}
