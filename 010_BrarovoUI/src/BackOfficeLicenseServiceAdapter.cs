/*
 * Wraps the base license adapter so that license-info updates arriving during a connection release
 * are held back and applied once the release ends. ReleaseConnections raises a flag and snapshots
 * the obtained connection IDs under a shared lock, calls the license service through
 * AsyncCallHelper with the main form, and in its finally block clears both and applies the last
 * deferred license info. Meanwhile GetObtainedConnectionIds returns the snapshot, and
 * UpdateLicenseInfo only stores what it receives.
 */
using System;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Licensing.Client;
using Brarovo.UI.Common;

namespace Brarovo.UI {
    internal sealed class BackOfficeLicenseServiceAdapter : RmsLicenseServiceAdapter {
        private readonly object locker = new object();
        /// <summary>
        /// True only inside ReleaseConnections; while set, UpdateLicenseInfo caches instead of
        /// applying.
        /// </summary>
        private bool isReleasingConnection;
        /// <summary>
        /// Holds only the latest deferred result; an earlier one is overwritten by a later one.
        /// </summary>
        private LicenseInfoResult cachedLicenseInfo;
        /// <summary>
        /// Null outside a release, which makes GetObtainedConnectionIds fall back to the base list.
        /// </summary>
        private Guid[] cachedObtainedConnectionIds;

        public BackOfficeLicenseServiceAdapter(ILicenseServiceClient client) : base(client) {}

        protected override Guid[] GetObtainedConnectionIds() {
            Guid[] connectionIds;
            lock(locker) {
                connectionIds = cachedObtainedConnectionIds;
            }
            return connectionIds ?? base.GetObtainedConnectionIds();
        }

        protected override void UpdateLicenseInfo(LicenseInfoResult licenseInfo) {
            var doUpdate = false;
            lock(locker) {
                if(isReleasingConnection) {
                    cachedLicenseInfo = licenseInfo;
                } else {
                    doUpdate = true;
                }
            }
            // The base update runs outside the lock, so the lock is held only long enough to read
            // the flag.
            if(doUpdate) {
                base.UpdateLicenseInfo(licenseInfo);
            }
        }

        public override void ReleaseConnections(TimeSpan? time = null, params Guid[] connectionIds) {
            try {
                lock(locker) {
                    isReleasingConnection = true;
                    cachedObtainedConnectionIds = base.GetObtainedConnectionIds();
                }
                new AsyncCallHelper(MainFormInstance.MainForm)
                    .Call(ServiceClientFactory.LicenseService.ReleaseConnections(connectionIds));
            } finally {
                lock(locker) {
                    isReleasingConnection = false;
                    cachedObtainedConnectionIds = null;
                    if(cachedLicenseInfo != null) {
                        base.UpdateLicenseInfo(cachedLicenseInfo);
                    }
                    cachedLicenseInfo = null;
                }
            }
        }

        public override bool GetDeveloperSandboxModeInfo() {
            return ServiceClientFactory.LicenseService.GetForceDeveloperSandboxModeInfo().CallSync();
        }
    }
}
