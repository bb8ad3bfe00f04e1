using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A row of an external (EGAIS) document.</summary>
    [DataClass("AbstractExternalDocumentItem")]
    public class AbstractExternalDocumentItem
    {
        private Guid id;

        public AbstractExternalDocumentItem()
        {
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
