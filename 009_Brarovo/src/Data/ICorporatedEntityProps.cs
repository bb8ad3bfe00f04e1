using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    public interface ICorporatedEntityProps
    {
        string CEDescription { get; set; }
        PersistedEntity CEParent { get; set; }
    }
}
