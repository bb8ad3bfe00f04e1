using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ExternalDocInfo")]
    public class ExternalDocInfo
    {
        private Guid guid;

        public ExternalDocInfo()
        {
        }

        public Guid Guid
        {
            get { return guid; }
            set { guid = value; }
        }
    }
}
