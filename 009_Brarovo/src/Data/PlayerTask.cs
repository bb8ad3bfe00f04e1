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

        public PlayerTask(DateTime start, DateTime end, Camera camera)
        {
            this.start = start;
            this.end = end;
            this.camera = camera;
        }

        /// <summary>Seconds from start to end.</summary>
        public double Duration
        {
            get { return (end - start).TotalSeconds; }
        }

        public override string ToString()
        {
            return string.Format("{0:O} - {1:O} {2}", start, end, camera == null ? null : camera.NameLocal);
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
