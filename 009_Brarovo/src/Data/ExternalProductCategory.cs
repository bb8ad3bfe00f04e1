using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalProductCategory")]
    public class ExternalProductCategory
    {
        public ExternalProductCategory()
        {
        }
    }
}
