namespace SolneDor.Controls.Utils
{
    using System;
    using SolneDor.Base;
    using SolneDor.BusinessLogic;

    /// <summary>
    /// Alarm areas (SPC intrusion panels) of an installation. The stand-in server has no panel: every
    /// call is refused.
    /// </summary>
    public static class SPCHelper
    {
        public static Error SetState(Guid installationID, long areaID, int state)
        {
            return InstallationManager.GetLightweightEntity(installationID, areaID) == null ? new Error(ErrorCode.ENTITY_NOT_FOUND) : new Error(ErrorCode.Not_Authenticated);
        }

        public static Error ResetAllAlarms(Guid installationID, long areaID)
        {
            return InstallationManager.GetLightweightEntity(installationID, areaID) == null ? new Error(ErrorCode.ENTITY_NOT_FOUND) : new Error(ErrorCode.Not_Authenticated);
        }
    }
}
