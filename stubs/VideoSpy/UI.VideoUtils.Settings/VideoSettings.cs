// Stand-in for the video library's client video settings, kept in an XML file of the user's local data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Brarovo.UI.VideoUtils.Settings
{
    public class VideoSettings
    {
        private static VideoSettings instance;

        public VideoSettings()
        {
            PlayerSettings = new VideoPlayerSettings();
            IpCameras = new List<IPCameraSettings>();
            LiveWindowSettings = new List<LiveWindowSettings>();
            AgentAddressSettingses = new List<AgentAddressSettings>();
        }

        public static string FilePath =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Brarovo", "VideoSettings.xml");

        public static VideoSettings Instance
        {
            get { return instance ?? (instance = Load()); }
        }

        public VideoPlayerSettings PlayerSettings { get; set; }
        public List<IPCameraSettings> IpCameras { get; set; }
        public List<LiveWindowSettings> LiveWindowSettings { get; set; }
        public List<AgentAddressSettings> AgentAddressSettingses { get; set; }

        private static VideoSettings Load()
        {
            try
            {
                if (File.Exists(FilePath))
                    using (var stream = File.OpenRead(FilePath))
                        return (VideoSettings)new XmlSerializer(typeof(VideoSettings)).Deserialize(stream);
            }
            catch (Exception)
            {
                // An unreadable file gives the default settings.
            }
            return new VideoSettings();
        }

        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            using (var stream = File.Create(FilePath))
                new XmlSerializer(typeof(VideoSettings)).Serialize(stream, Instance);
        }
    }
}
