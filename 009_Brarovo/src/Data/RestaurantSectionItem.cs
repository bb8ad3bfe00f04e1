using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A coloured shape on a hall plan; the colour is 0xRRGGBB.</summary>
    [DataClass("RestaurantSectionItem")]
    public class RestaurantSectionItem : RestaurantSectionObject
    {
        private int color;

        private ItemType type;

        public RestaurantSectionItem()
        {
        }

        public RestaurantSectionItem(int x, int y, int z, double angle, int width, int height, int color, ItemType type)
            : base(x, y, z, angle, width, height)
        {
            this.color = color;
            this.type = type;
        }

        public int Color
        {
            get { return color; }
            set { color = value; }
        }

        public ItemType Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
