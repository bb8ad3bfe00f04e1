using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Deployment.Update
{
    /// <summary>
    /// Data container for updates information.
    /// </summary>
    public class UpdateInfo
    {
        /// <summary>
        /// Gets current build version.
        /// </summary>
        public Version CurrentVersion { get; private set; }

        /// <summary>
        /// Gets sorted collection of updates that may be applicable to upgrade current build version.
        /// </summary>
        public IList<ReleaseInfo> ApplicableUpdates { get; private set; }

        private UpdateInfo()
        {

        }

        public static UpdateInfo Create(Version current, IEnumerable<ReleaseInfo> updates)
        {

            Version unknownVer = new Version();
            return new UpdateInfo
            {
                CurrentVersion = current,
                ApplicableUpdates  = updates.Where(info => info.Version > current || info.Version == unknownVer).OrderBy(info => info.Version).ToList().AsReadOnly()
            };            
        }
    }
}
