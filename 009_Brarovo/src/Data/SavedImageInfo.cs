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

        public SavedImageInfo(object arg0)
        {
        }

        public Guid ImageId
        {
            get { return imageId; }
            set { imageId = value; }
        }
    }
}
