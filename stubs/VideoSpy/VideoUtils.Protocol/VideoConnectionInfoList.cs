// Stand-in for the video library's agent answer listing its video devices.
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.VideoUtils.Protocol
{
    public class VideoConnectionInfoList
    {
        public VideoConnectionInfoList()
        {
            Devices = new List<VideoConnectionInfo>();
        }

        public List<VideoConnectionInfo> Devices { get; set; }
    }
}
