using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SavedImageInfo")]
    public class SavedImageInfo
    {
        private Guid imageId;

        public SavedImageInfo()
        {
        }

        public SavedImageInfo(Guid imageId)
        {
            this.imageId = imageId;
        }

        public Guid ImageId
        {
            get { return imageId; }
            set { imageId = value; }
        }
    }
}
