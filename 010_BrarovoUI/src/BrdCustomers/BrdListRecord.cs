using System;
using Brarovo.UI.Common.Controllers;

namespace Brarovo.UI.BrdCustomers
{
    /// <summary>
    /// A row of an add/edit list: the entity's id, revision, name and deleted flag.
    /// </summary>
    public class BrdListRecord : ICachedEntityListRecord
    {
        public Guid Id { get; set; }

        public int Revision { get; set; }

        public string Name { get; set; }

        public bool IsDeleted { get; set; }
    }
}
