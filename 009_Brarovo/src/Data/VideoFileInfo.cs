using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("VideoFileInfo")]
    public class VideoFileInfo
    {
        public VideoFileInfo()
        {
        }

        public VideoFileInfo(object arg0, object arg1, object arg2, object arg3)
        {
        }
    }
}
