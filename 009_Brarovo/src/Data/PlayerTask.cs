using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PlayerTask")]
    public class PlayerTask
    {
        private DateTime start;

        private DateTime end;

        private Camera camera;

        public PlayerTask()
        {
        }

        public PlayerTask(object arg0, object arg1, object arg2)
        {
        }

        public Camera Camera
        {
            get { return camera; }
            set { camera = value; }
        }

        public DateTime End
        {
            get { return end; }
            set { end = value; }
        }

        public DateTime Start
        {
            get { return start; }
            set { start = value; }
        }
    }
}
