// Stand-in for the video library's player settings (shown in a property grid).
namespace Brarovo.UI.VideoUtils.Settings
{
    public class VideoPlayerSettings
    {
        public VideoPlayerSettings()
        {
            EventDeltaSecMinus = 10;
            EventDeltaSecPlus = 20;
            EventSelectSec = 2;
            EventSecPlusSlitMax = 300;
            PreferedDownloadSec = 60;
            ShowEventDescription = true;
            DownloadType = DownloadType.BackgroundSaveFiles;
            PlayerType = PlayerType.WindowsMedia;
        }

        /// <summary>Seconds of video before an event.</summary>
        public int EventDeltaSecMinus { get; set; }
        /// <summary>Seconds of video after an event.</summary>
        public int EventDeltaSecPlus { get; set; }
        /// <summary>An event is highlighted while the played time is this near to it.</summary>
        public int EventSelectSec { get; set; }
        /// <summary>Longest clip of chained events, seconds.</summary>
        public int EventSecPlusSlitMax { get; set; }
        public int PreferedDownloadSec { get; set; }
        public bool ShowEventDescription { get; set; }
        public DownloadType DownloadType { get; set; }
        public PlayerType PlayerType { get; set; }

        public VideoPlayerSettings GetCopy()
        {
            return (VideoPlayerSettings)MemberwiseClone();
        }

        /// <summary>The first rule the values break, or null when they are all right.</summary>
        public string Validate()
        {
            if (EventDeltaSecMinus < 0 || EventDeltaSecPlus < 0)
                return "The time before and after an event cannot be negative.";
            if (EventSelectSec < 0)
                return "The event highlight time cannot be negative.";
            if (EventSecPlusSlitMax < EventDeltaSecMinus + EventDeltaSecPlus)
                return "The longest clip is shorter than the time before and after one event.";
            if (PreferedDownloadSec < 0)
                return "The download piece length cannot be negative.";
            return null;
        }
    }
}
