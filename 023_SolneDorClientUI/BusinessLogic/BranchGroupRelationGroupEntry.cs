namespace SolneDor.BusinessLogic
{
    /// <summary>
    /// A branch group: its id, name and parent group.
    /// </summary>
    public class BranchGroupRelationGroupEntry
    {
        public long GroupID { get; set; }
        public string Name { get; set; }
        public long ParentGroupID { get; set; }
    }
}
