using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EntityModificationType")]
    public enum EntityModificationType
    {
        Create,
        Delete,
        Edit
    }
}
