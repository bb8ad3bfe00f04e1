namespace SolneDor.BusinessLogic
{
    using System;
    using SolneDor.Base;

    public static class BranchGroupManager
    {
        /// <summary>
        /// Reads the branch groups of an installation from its server.
        /// </summary>
        public static MethodResult<BranchGroupRelation> LoadBranchGroupRelation(Guid installationID)
        {
            InstallationFacade installation = InstallationManager.GetInstance().GetInstallation(installationID);
            if (installation == null)
            {
                return new MethodResult<BranchGroupRelation>(new Error(ErrorCode.Not_Authenticated));
            }
            var relation = new BranchGroupRelation(installationID);
            foreach (VmsServer.BranchGroupRecord group in installation.Server.BranchGroups)
            {
                relation.GroupEntries.Add(new BranchGroupRelationGroupEntry { GroupID = group.GroupID, Name = group.Name, ParentGroupID = group.ParentGroupID });
                foreach (long branchID in group.BranchIDs)
                {
                    relation.BranchToGroup[branchID] = group.GroupID;
                }
            }
            return new MethodResult<BranchGroupRelation>(relation);
        }
    }
}
