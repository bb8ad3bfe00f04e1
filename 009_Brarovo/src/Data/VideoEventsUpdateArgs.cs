using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("VideoEventsUpdateArgs")]
    public class VideoEventsUpdateArgs
    {
        private DateTime time;

        public VideoEventsUpdateArgs()
        {
        }

        public DateTime Time
        {
            get { return time; }
            set { time = value; }
        }
    }
}
