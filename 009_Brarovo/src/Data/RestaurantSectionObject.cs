using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("RestaurantSectionObject")]
    public class RestaurantSectionObject
    {
        private int z;

        private int y;

        private int x;

        private int width;

        private int height;

        private double angle;

        public RestaurantSectionObject()
        {
        }

        protected RestaurantSectionObject(int x, int y, int z, double angle, int width, int height)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.angle = angle;
            this.width = width;
            this.height = height;
        }

        public double Angle
        {
            get { return angle; }
            set { angle = value; }
        }

        /// <summary>A field-by-field copy of the same kind of object.</summary>
        public RestaurantSectionObject Copy()
        {
            return (RestaurantSectionObject)MemberwiseClone();
        }

        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public int X
        {
            get { return x; }
            set { x = value; }
        }

        public int Y
        {
            get { return y; }
            set { y = value; }
        }

        public int Z
        {
            get { return z; }
            set { z = value; }
        }
    }
}
