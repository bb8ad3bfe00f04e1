namespace SolneDor.BusinessLogic
{
    using System;
    using Newtonsoft.Json.Linq;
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
            foreach (JToken group in installation.Connection.Call("BranchGroups")["BranchGroups"])
            {
                var entry = group.ToObject<BranchGroupRelationGroupEntry>();
                relation.GroupEntries.Add(entry);
                foreach (long branchID in group["BranchIDs"].ToObject<long[]>())
                {
                    relation.BranchToGroup[branchID] = entry.GroupID;
                }
            }
            return new MethodResult<BranchGroupRelation>(relation);
        }
    }
}
