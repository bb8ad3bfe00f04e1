namespace SolneDor.TextResources
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The client's texts (TextResources/Resource1.resx).
    /// </summary>
    public class Resource1
    {
        private static ResourceManager _resourceManager;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    _resourceManager = new ResourceManager("SolneDor.TextResources.Resource1", typeof(Resource1).Assembly);
                }
                return _resourceManager;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string Auth_Wrong_Description
        {
            get { return ResourceManager.GetString("Auth_Wrong_Description", Culture); }
        }

        public static string CheckMultipleClientsRunningQuestion
        {
            get { return ResourceManager.GetString("CheckMultipleClientsRunningQuestion", Culture); }
        }

        public static string ClientConfigSuppressLowScreenResolutionWarning
        {
            get { return ResourceManager.GetString("ClientConfigSuppressLowScreenResolutionWarning", Culture); }
        }

        public static string ClientConfigSuppressServerAsyncWarning
        {
            get { return ResourceManager.GetString("ClientConfigSuppressServerAsyncWarning", Culture); }
        }

        public static string ClientConfirmClose
        {
            get { return ResourceManager.GetString("ClientConfirmClose", Culture); }
        }

        public static string LoadConfigurationError_configXMLocked
        {
            get { return ResourceManager.GetString("LoadConfigurationError_configXMLocked", Culture); }
        }

        public static string MultiInstallationLogin_ConnectionError_Desc
        {
            get { return ResourceManager.GetString("MultiInstallationLogin_ConnectionError_Desc", Culture); }
        }

        public static string MultiInstallationLogin_ConnectionError_Msg
        {
            get { return ResourceManager.GetString("MultiInstallationLogin_ConnectionError_Msg", Culture); }
        }

        public static string MultiInstallationLogin_SplashScreenText
        {
            get { return ResourceManager.GetString("MultiInstallationLogin_SplashScreenText", Culture); }
        }

        public static string SoftwareLicenseCodeWithColon
        {
            get { return ResourceManager.GetString("SoftwareLicenseCodeWithColon", Culture); }
        }

        public static string SystemRequirementsNoValidScreenDesc
        {
            get { return ResourceManager.GetString("SystemRequirementsNoValidScreenDesc", Culture); }
        }

        public static string SystemRequirementsNoValidScreenMsg
        {
            get { return ResourceManager.GetString("SystemRequirementsNoValidScreenMsg", Culture); }
        }

        public static string SystemRequirementsSomeInvalidScreenMsg
        {
            get { return ResourceManager.GetString("SystemRequirementsSomeInvalidScreenMsg", Culture); }
        }

        public static string VersionMismatch_Caption
        {
            get { return ResourceManager.GetString("VersionMismatch_Caption", Culture); }
        }

        public static string VersionMismatch_Warning
        {
            get { return ResourceManager.GetString("VersionMismatch_Warning", Culture); }
        }

        public static string WarnTimeNotSyncMessage
        {
            get { return ResourceManager.GetString("WarnTimeNotSyncMessage", Culture); }
        }

        public static string WarnTimeNotsyncCaption
        {
            get { return ResourceManager.GetString("WarnTimeNotsyncCaption", Culture); }
        }

        public static string WinDebugSipDesc
        {
            get { return ResourceManager.GetString("WinDebugSipDesc", Culture); }
        }

        public static string WinDebugSipMsg
        {
            get { return ResourceManager.GetString("WinDebugSipMsg", Culture); }
        }
    }
}
