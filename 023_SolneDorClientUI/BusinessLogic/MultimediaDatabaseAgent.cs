namespace SolneDor.BusinessLogic
{
    using System;
    using System.Collections.Generic;
    using SolneDor.Base;
    using SolneDor.DataAccess;

    /// <summary>
    /// Talks to a multimedia database (recorder) of an installation. The stand-in server has no
    /// recorder: there are no export errors, and retry or discard find none.
    /// </summary>
    public class MultimediaDatabaseAgent
    {
        public MultimediaDatabaseAgent(Guid installationID, long multimediaDatabaseID)
        {
            InstallationID = installationID;
            MultimediaDatabaseID = multimediaDatabaseID;
        }

        public Guid InstallationID { get; private set; }
        public long MultimediaDatabaseID { get; private set; }

        public MethodResult<List<AutomaticExportError>> GetAutomaticExportErrors(TimeSpan timeout)
        {
            if (InstallationManager.GetInstance().GetInstallation(InstallationID) == null)
            {
                return new MethodResult<List<AutomaticExportError>>(new Error(ErrorCode.Not_Authenticated));
            }
            return new MethodResult<List<AutomaticExportError>>(new List<AutomaticExportError>());
        }

        public Error RetryAutomaticExportError(AutomaticExportError error, TimeSpan timeout)
        {
            return new Error(ErrorCode.ENTITY_NOT_FOUND);
        }

        public Error DiscardAutomaticExportError(AutomaticExportError error, TimeSpan timeout)
        {
            return new Error(ErrorCode.ENTITY_NOT_FOUND);
        }
    }
}
