// Stand-in for the video library's agent message reader (XML).
using System.IO;
using System.Xml.Serialization;

namespace Brarovo.VideoUtils.Protocol
{
    public static class ProtocolHelper
    {
        public static T Deserialize<T>(Stream stream) where T : class
        {
            return new XmlSerializer(typeof(T)).Deserialize(stream) as T;
        }
    }
}
