namespace SolneDor.Base.Configuration
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Xml.Serialization;

    /// <summary>
    /// The client configuration (client.conf.xml): installations, login history, panel sizes, colours
    /// and warnings the user switched off.
    /// </summary>
    [XmlRoot("ClientConfiguration")]
    public class Configuration
    {
        /// <summary>
        /// A field, so that a dialog can switch it off by reference.
        /// </summary>
        public bool SuppressServerAsyncWarning;

        public Configuration()
        {
            Installations = new List<InstallationSettings>();
            LoginCommentHistory = new List<string>();
            LoginCommentHistoryMaxSize = 10;
            KeyboardShortcuts = new List<KeyboardShortcut>();
            ManualReferenceImageComparisonLastExpandedTree = new List<string>();
            ManualReferenceImageComparisonLastCheckedCameras = new List<long>();
            UseDefaultFontColors = true;
            Timeout = 30000;
            sleepTimeForSideBar = 2;
            HeightOfBottomBarLive = HeightOfBottomBarArchive = HeightOfBottomBarConf = HeightOfBottomBarLPR = HeightOfBottomBarReport = 200;
            WidthOfBarsBorderLive = WidthOfBarsBorderArchive = WidthOfBarsBorderConf = WidthOfBarsBorderLPR = WidthOfBarsBorderReport = 250;
        }

        public List<InstallationSettings> Installations { get; set; }
        public bool UseSameCredentialsForAllInstallations { get; set; }
        public List<string> LoginCommentHistory { get; set; }
        public int LoginCommentHistoryMaxSize { get; set; }
        public bool ProhibitMultipleClients { get; set; }
        public bool SuppressLowScreenResolutionWarning { get; set; }
        public bool ColorDepthMode16Bit { get; set; }

        /// <summary>
        /// Login timeout in milliseconds.
        /// </summary>
        public int Timeout { get; set; }

        public bool VideowallDisplayAgentMode { get; set; }
        public bool EnableDisplayAgentLogin { get; set; }
        public string DisplayAgentUser { get; set; }
        public string DisplayAgentPass { get; set; }

        /// <summary>
        /// The language chosen in the settings (a culture name); empty means the system language.
        /// </summary>
        public string CultureName { get; set; }

        [XmlIgnore]
        public CultureInfo Culture
        {
            get { return string.IsNullOrEmpty(CultureName) ? null : new CultureInfo(CultureName); }
            set { CultureName = value == null ? null : value.Name; }
        }

        /// <summary>
        /// The language in use in this run.
        /// </summary>
        [XmlIgnore]
        public CultureInfo CurrentCulture { get; set; }

        public bool UseDefaultFontColors { get; set; }
        public string Color1 { get; set; }
        public string Color2 { get; set; }
        public string Color3 { get; set; }
        public string Color9 { get; set; }
        public string Color14 { get; set; }
        public string Color15 { get; set; }
        public string Color16 { get; set; }
        public string Color17 { get; set; }

        public List<KeyboardShortcut> KeyboardShortcuts { get; set; }

        /// <summary>
        /// Seconds before a side or bottom bar hides itself.
        /// </summary>
        public double sleepTimeForSideBar { get; set; }

        public bool SurveillanceModeVerticalControlAutohide { get; set; }
        public bool ArchiveModeVerticalControlAutohide { get; set; }
        public bool ConfigModeVerticalControlAutohide { get; set; }
        public bool ReportModeVerticalControlAutohide { get; set; }
        public bool LPRModeVerticalControlAutohide { get; set; }
        public bool SurveillanceModeHorizontalControlAutohide { get; set; }
        public bool ArchiveModeHorizontalControlAutohide { get; set; }
        public bool ConfigModeHorizontalControlAutohide { get; set; }
        public bool LPRModeHorizontalControlAutohide { get; set; }

        public double HeightOfBottomBarLive { get; set; }
        public double HeightOfBottomBarArchive { get; set; }
        public double HeightOfBottomBarConf { get; set; }
        public double HeightOfBottomBarLPR { get; set; }
        public double HeightOfBottomBarReport { get; set; }
        public double WidthOfBarsBorderLive { get; set; }
        public double WidthOfBarsBorderArchive { get; set; }
        public double WidthOfBarsBorderConf { get; set; }
        public double WidthOfBarsBorderLPR { get; set; }
        public double WidthOfBarsBorderReport { get; set; }
        public double SidebarLive { get; set; }
        public double SidebarLiveBottom { get; set; }
        public double SidebarArchive { get; set; }
        public double SidebarArchiveBottom { get; set; }
        public double SidebarLPR { get; set; }
        public double SidebarLPRBottom { get; set; }

        /// <summary>
        /// Test switches of the debug menu.
        /// </summary>
        public bool PreventAutoScanInDeviceFinder { get; set; }
        public bool SimulateMissingHeaderInRecognitionAgent { get; set; }
        public bool SimulateNetworkLatencyOnRecognitionAgentHeaderRequest { get; set; }
        public bool SimulateNetworkLatencyOnKnownLPRsFromRecognitionAgent { get; set; }

        public List<string> ManualReferenceImageComparisonLastExpandedTree { get; set; }
        public List<long> ManualReferenceImageComparisonLastCheckedCameras { get; set; }
    }
}
