// Stand-in for the video-management server: a branch group and the branches in it.
namespace VmsServer
{
    using System.Collections.Generic;

    public class BranchGroupRecord
    {
        public long GroupID { get; set; }
        public string Name { get; set; }
        public long ParentGroupID { get; set; }
        public List<long> BranchIDs { get; } = new List<long>();
    }
}
