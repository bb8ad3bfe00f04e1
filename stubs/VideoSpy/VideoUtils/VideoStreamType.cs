// Stand-in for the video library's kinds of camera stream.
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.VideoUtils
{
    public class VideoStreamType
    {
        public static readonly VideoStreamType StreamMJpeg = new VideoStreamType(0, "MJPEG");
        public static readonly VideoStreamType StreamAxisMJpeg = new VideoStreamType(1, "Axis MJPEG");
        public static readonly VideoStreamType StreamMpeg2 = new VideoStreamType(2, "MPEG-2");
        public static readonly VideoStreamType StreamMpeg4 = new VideoStreamType(3, "MPEG-4");
        public static readonly VideoStreamType StreamH264 = new VideoStreamType(4, "H.264");
        public static readonly VideoStreamType StreamMms = new VideoStreamType(5, "MMS");

        public static readonly IList<VideoStreamType> VALUES =
            new[] { StreamMJpeg, StreamAxisMJpeg, StreamMpeg2, StreamMpeg4, StreamH264, StreamMms };

        private readonly string name;

        private VideoStreamType(int id, string name)
        {
            Id = id;
            this.name = name;
        }

        public int Id { get; private set; }

        /// <summary>The stream of the id; an unknown id gives MJPEG.</summary>
        public static VideoStreamType Parse(int id)
        {
            return VALUES.FirstOrDefault(v => v.Id == id) ?? StreamMJpeg;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
