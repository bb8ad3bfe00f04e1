using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A table of a restaurant section: its number, name, seats and the default product of a
    /// time-billed table.
    /// </summary>
    [DataClass("Table")]
    public class Table : PersistedEntity
    {
        private LocalizableValue name;

        private int num;

        private List<int> places = new List<int>();

        private int placesNum;

        private bool isTimePayTable;

        private bool isPetrolTable;

        private Product defaultProduct;

        private RestaurantSection section;

        // Защищенный конструктор только для ORM.
        protected Table()
        {
        }

        public Table(Guid id)
            : base(id)
        {
        }

        public Table(Guid id, LocalizableValue name)
            : base(id)
        {
            this.name = name;
        }

        /// <summary>
        /// A table with its number and seat count.
        /// </summary>
        public Table(Guid id, LocalizableValue name, int num, int placesNum)
            : this(id, name)
        {
            this.num = num;
            this.placesNum = placesNum;
        }

        public LocalizableValue Name
        {
            get { return name; }
            set { name = value; }
        }

        public string NameLocal
        {
            get { return name == null ? null : name.ToString(); }
        }

        public int Num
        {
            get { return num; }
            set { num = value; }
        }

        public List<int> Places
        {
            get { return places; }
            set { places = value; }
        }

        public int PlacesNum
        {
            get { return placesNum; }
            set { placesNum = value; }
        }

        public bool IsTimePayTable
        {
            get { return isTimePayTable; }
            set { isTimePayTable = value; }
        }

        public bool IsPetrolTable
        {
            get { return isPetrolTable; }
            set { isPetrolTable = value; }
        }

        public Product DefaultProduct
        {
            get { return defaultProduct; }
            set { defaultProduct = value; }
        }

        public RestaurantSection Section
        {
            get { return section; }
            set { section = value; }
        }

        public override string ToString()
        {
            return NameLocal ?? num.ToString();
        }

        /// <summary>The name of the hall the table stands in; null when it stands in none.</summary>
        public string GetSectionName()
        {
            return section?.NameLocal;
        }
    }
}
