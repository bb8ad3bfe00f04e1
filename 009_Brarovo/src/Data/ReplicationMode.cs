using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The direction of a replication setting: into the department (download) or out of it (upload).
    /// </summary>
    [DataClass("ReplicationMode")]
    public enum ReplicationMode
    {
        INCOMING,
        OUTCOMING
    }
}
