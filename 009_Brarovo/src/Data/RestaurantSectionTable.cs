using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A table of the section placed on its hall plan.</summary>
    [DataClass("RestaurantSectionTable")]
    public class RestaurantSectionTable : RestaurantSectionObject
    {
        private TableType type;

        private Table table;

        public RestaurantSectionTable()
        {
        }

        public RestaurantSectionTable(int x, int y, int z, double angle, int width, int height, TableType type, Table table)
            : base(x, y, z, angle, width, height)
        {
            this.type = type;
            this.table = table;
        }

        public TableType Type
        {
            get { return type; }
            set { type = value; }
        }

        public Table Table
        {
            get { return table; }
            set { table = value; }
        }
    }
}
