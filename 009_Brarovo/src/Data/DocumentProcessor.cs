using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DocumentProcessor")]
    public class DocumentProcessor
    {
        public DocumentProcessor()
        {
        }
    }
}
