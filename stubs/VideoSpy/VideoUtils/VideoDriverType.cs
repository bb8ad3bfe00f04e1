// Stand-in for the video library's camera drivers and the streams each supports.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.VideoUtils
{
    public class VideoDriverType
    {
        public const string AxisCameraDriver = "Axis";
        public const string MjpegStream = "MJPEG Stream";
        public const string DriverMmsStream = "MMS Stream";

        public static readonly IList<VideoDriverType> VALUES = new[]
        {
            new VideoDriverType("Axis", new[] { AxisCameraDriver },
                VideoStreamType.StreamAxisMJpeg, VideoStreamType.StreamMpeg2, VideoStreamType.StreamMpeg4, VideoStreamType.StreamH264),
            new VideoDriverType("Generic MJPEG", new[] { MjpegStream }, VideoStreamType.StreamMJpeg),
            new VideoDriverType("Generic RTSP H.264", new[] { "RTSP H.264" }, VideoStreamType.StreamH264),
        };

        private VideoDriverType(string modelName, string[] driverNames, params VideoStreamType[] streams)
        {
            ModelName = modelName;
            DriverNames = driverNames;
            SuportedStreams = streams;
        }

        public string ModelName { get; private set; }

        public string[] DriverNames { get; private set; }

        public IList<VideoStreamType> SuportedStreams { get; private set; }

        /// <summary>The driver whose model or driver name is the given model; null for an unknown one.</summary>
        public static VideoDriverType Parse(string model)
        {
            if (string.IsNullOrEmpty(model))
                return null;
            return VALUES.FirstOrDefault(v => string.Equals(v.ModelName, model, StringComparison.OrdinalIgnoreCase) ||
                                              v.DriverNames.Contains(model, StringComparer.OrdinalIgnoreCase));
        }

        /// <summary>The first driver name of the model; Axis models (by prefix) give the Axis driver, unknown ones the MJPEG stream.</summary>
        public static string GetFirstDriverName(string model)
        {
            var type = Parse(model);
            if (type != null)
                return type.DriverNames[0];
            if (model != null && model.StartsWith(AxisCameraDriver, StringComparison.OrdinalIgnoreCase))
                return AxisCameraDriver;
            return MjpegStream;
        }

        public override string ToString()
        {
            return ModelName;
        }
    }
}
