using Microsoft.Win32;
using Brarovo.Framework.Common.Office;

namespace Brarovo.Deployment
{
    /// <summary>
    /// What the installer left on this machine: the installed programs of the product (each under
    /// its key HKEY_LOCAL_MACHINE\SOFTWARE\Brarovo\&lt;edition&gt;\&lt;program&gt;, the value
    /// "ExecutablePath" naming its program file) and whether Windows waits for a restart.
    /// </summary>
    public static class InstallerHelper
    {
        private const string ProductRegistryKey = @"SOFTWARE\Brarovo";

        /// <summary>
        /// Whether an installation has left files to replace at the next start of Windows.
        /// </summary>
        public static bool IsSystemRebootPending
        {
            get
            {
                using (var key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Session Manager"))
                    if (key?.GetValue("PendingFileRenameOperations") != null)
                        return true;
                using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\WindowsUpdate\Auto Update\RebootRequired"))
                    return key != null;
            }
        }

        /// <summary>
        /// The program of the edition, or null when it is not installed.
        /// </summary>
        public static IProductComponent GetProductComponent(BackVisualizationMode edition, RmsComponentId componentId)
        {
            var registryKey = ProductRegistryKey + @"\" + edition + @"\" + componentId;
            using (var key = Registry.LocalMachine.OpenSubKey(registryKey))
                return key == null ? null : new ProductComponent(registryKey, key.GetValue("ExecutablePath") as string);
        }

        /// <summary>
        /// The program of the edition the back office runs as.
        /// </summary>
        public static IProductComponent GetRmsComponent(RmsComponentId componentId)
        {
            return GetProductComponent(Edition.CurrentEdition, componentId);
        }

        private sealed class ProductComponent : IExecutableProductComponent
        {
            public ProductComponent(string registryKey, string executableFilePath)
            {
                RegistryKey = registryKey;
                ExecutableFilePath = executableFilePath;
            }

            public string RegistryKey { get; private set; }

            public string ExecutableFilePath { get; private set; }
        }
    }
}
