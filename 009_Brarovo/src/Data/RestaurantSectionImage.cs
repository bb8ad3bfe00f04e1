using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A picture on a hall plan, kept in the server's image storage.</summary>
    [DataClass("RestaurantSectionImage")]
    public class RestaurantSectionImage : RestaurantSectionObject
    {
        private SavedImageInfo image;

        public RestaurantSectionImage()
        {
        }

        public RestaurantSectionImage(int x, int y, int z, double angle, int width, int height, SavedImageInfo image)
            : base(x, y, z, angle, width, height)
        {
            this.image = image;
        }

        public SavedImageInfo Image
        {
            get { return image; }
            set { image = value; }
        }
    }
}
