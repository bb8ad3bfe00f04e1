using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AbstractDocumentProcessor")]
    public class AbstractDocumentProcessor : DocumentProcessor
    {
        private Conception conception;

        public AbstractDocumentProcessor()
        {
        }

        public Conception Conception
        {
            get { return conception; }
            set { conception = value; }
        }
    }
}
