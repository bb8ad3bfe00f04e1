namespace SolneDor.BusinessLogic
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The branch groups of an installation and which branch lies in which group.
    /// </summary>
    public class BranchGroupRelation
    {
        public BranchGroupRelation(Guid installationID)
        {
            InstallationID = installationID;
            GroupEntries = new List<BranchGroupRelationGroupEntry>();
            BranchToGroup = new Dictionary<long, long>();
        }

        public Guid InstallationID { get; private set; }
        public List<BranchGroupRelationGroupEntry> GroupEntries { get; private set; }

        /// <summary>
        /// Branch id to group id.
        /// </summary>
        public Dictionary<long, long> BranchToGroup { get; private set; }

        /// <summary>
        /// The group of the branch, or 0 when it is in none.
        /// </summary>
        public long GetParentGroupIDForBranch(long branchID)
        {
            long groupID;
            return BranchToGroup.TryGetValue(branchID, out groupID) ? groupID : 0;
        }

        /// <summary>
        /// The parent group of the group, or 0 when there is none.
        /// </summary>
        public long GetParentGroupIDForGroup(long groupID)
        {
            BranchGroupRelationGroupEntry entry = GroupEntries.FirstOrDefault(g => g.GroupID == groupID);
            return entry == null ? 0 : entry.ParentGroupID;
        }
    }
}
