using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    public interface IValidator
    {
        object Callback { get; set; }
        string Info { get; set; }
        bool Valid { get; set; }
    }
}
