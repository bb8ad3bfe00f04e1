using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OfficialEmployeeRole")]
    public enum OfficialEmployeeRole
    {
        ACCOUNTANT,
        Accountant,
        LEADER,
        Leader,
        TECHNOLOGIST,
        Technologist,
        WORKS_MANAGER,
        WorksManager,
        Name
    }
}
