// Stand-in for the video library's camera picture sizes.
using System.Linq;

namespace Brarovo.VideoUtils
{
    public class VideoStreamSize
    {
        public static readonly VideoStreamSize VS_320_240 = new VideoStreamSize(320, 240);
        public static readonly VideoStreamSize VS_640_480 = new VideoStreamSize(640, 480);
        public static readonly VideoStreamSize VS_800_600 = new VideoStreamSize(800, 600);
        public static readonly VideoStreamSize VS_1280_720 = new VideoStreamSize(1280, 720);
        public static readonly VideoStreamSize VS_1920_1080 = new VideoStreamSize(1920, 1080);

        public static readonly VideoStreamSize[] VALUES = { VS_320_240, VS_640_480, VS_800_600, VS_1280_720, VS_1920_1080 };

        private VideoStreamSize(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; private set; }

        public int Height { get; private set; }

        /// <summary>The listed size of the given width and height, else 640x480.</summary>
        public static VideoStreamSize FindVideoSize(int width, int height)
        {
            return VALUES.FirstOrDefault(v => v.Width == width && v.Height == height) ?? VS_640_480;
        }

        public override string ToString()
        {
            return Width + "x" + Height;
        }
    }
}
