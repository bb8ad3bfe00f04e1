using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AbstractExternalDocument")]
    public class AbstractExternalDocument
    {
        private Guid? id;

        private DateTime dateModified;

        private DateTime dateCreated;

        public AbstractExternalDocument()
        {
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

        public Guid? Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
