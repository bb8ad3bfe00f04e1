using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A row of a repeal request.</summary>
    [DataClass("EgaisRequestRepealItem")]
    public class EgaisRequestRepealItem : EgaisAbstractDocumentItem
    {
        private string regId;

        public EgaisRequestRepealItem()
        {
        }

        public string RegId
        {
            get { return regId; }
            set { regId = value; }
        }
    }
}
