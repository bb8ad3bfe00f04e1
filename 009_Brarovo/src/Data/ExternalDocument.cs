using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalDocument")]
    public class ExternalDocument
    {
        public ExternalDocument()
        {
        }
    }
}
