using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("RasterImageInfo")]
    public class RasterImageInfo
    {
        private int width;

        private string mediaType;

        private bool isMonochromeByThresholds;

        private int height;

        public RasterImageInfo()
        {
        }

        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        public bool IsMonochromeByThresholds
        {
            get { return isMonochromeByThresholds; }
            set { isMonochromeByThresholds = value; }
        }

        public string MediaType
        {
            get { return mediaType; }
            set { mediaType = value; }
        }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }
    }
}
