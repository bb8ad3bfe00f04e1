using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OfficialEmployeeRole")]
    public enum OfficialEmployeeRole
    {
        ACCOUNTANT,
        LEADER,
        TECHNOLOGIST,
        WORKS_MANAGER
    }
}
