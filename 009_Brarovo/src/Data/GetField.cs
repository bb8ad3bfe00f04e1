using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("GetField")]
    public class GetField
    {
        public GetField()
        {
        }
    }
}
