using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A text label on a hall plan; the colour is 0xRRGGBB, the font its serialized form.</summary>
    [DataClass("RestaurantSectionMark")]
    public class RestaurantSectionMark : RestaurantSectionObject
    {
        private string text;

        private int color;

        private string font;

        public RestaurantSectionMark()
        {
        }

        public RestaurantSectionMark(int x, int y, int z, double angle, int width, int height, string text, int color, string font)
            : base(x, y, z, angle, width, height)
        {
            this.text = text;
            this.color = color;
            this.font = font;
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public int Color
        {
            get { return color; }
            set { color = value; }
        }

        public string Font
        {
            get { return font; }
            set { font = value; }
        }
    }
}
