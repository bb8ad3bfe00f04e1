using System.ComponentModel;
using System.Diagnostics;

namespace Brarovo.Common
{
    /// <summary>
    /// Tells whether the code runs inside the forms designer, so that controls skip server calls
    /// and data loading there.
    /// </summary>
    public static class VsHelper
    {
        private static readonly bool isDesigntime = DetectDesigntime();

        public static bool IsDesigntime
        {
            get { return isDesigntime; }
        }

        public static bool IsRuntime
        {
            get { return !isDesigntime; }
        }

        private static bool DetectDesigntime()
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return true;
            }

            using (var process = Process.GetCurrentProcess())
            {
                return process.ProcessName.Equals("devenv", System.StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
