/*
 * Defines the three video view modes as fixed shared instances, each with a localized name from
 * resources. Equality is not overridden, so code compares them and keys dictionaries by these
 * exact instances, and ToString returns the display name.
 */
using Brarovo.UI.Properties;
using System;

namespace Brarovo.UI.VideoSpyControl
{

    public class VideoViewType
    {
        public static readonly VideoViewType ByEvent = new VideoViewType(Resources.VideoViewTypeByEvent);
        public static readonly VideoViewType ByTime = new VideoViewType(Resources.VideoViewTypeByTime);
        public static readonly VideoViewType By2Event = new VideoViewType(Resources.VideoViewTypeBy2Events);
        private Type panelType;

        readonly private string name;

        public VideoViewType(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// Returns a new array on each call, ordered ByEvent, ByTime, By2Event.
        /// </summary>
        public static VideoViewType[] GetAll()
        {
            return new[] { ByEvent, ByTime, By2Event };
        }
    }
}
