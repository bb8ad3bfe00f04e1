using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A document kept by an external register (EGAIS) with its rows.</summary>
    [DataClass("AbstractExternalDocument")]
    public class AbstractExternalDocument
    {
        private Guid? id;

        private DateTime dateCreated;

        private DateTime dateModified;

        private List<AbstractExternalDocumentItem> items = new List<AbstractExternalDocumentItem>();

        public AbstractExternalDocument()
        {
        }

        public Guid? Id
        {
            get { return id; }
            set { id = value; }
        }

        public DateTime DateCreated
        {
            get { return dateCreated; }
            set { dateCreated = value; }
        }

        public DateTime DateModified
        {
            get { return dateModified; }
            set { dateModified = value; }
        }

        public List<AbstractExternalDocumentItem> Items
        {
            get { return items; }
            set { items = value; }
        }
    }
}
