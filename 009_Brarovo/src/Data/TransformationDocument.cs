using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("TransformationDocument")]
    public class TransformationDocument : AbstractDocument
    {
        private object producer;

        // Защищенный конструктор только для ORM.
        protected TransformationDocument()
        {
        }

        public TransformationDocument(Guid id)
            : base(id)
        {
        }

        public TransformationDocument(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9)
        {
        }

        public object Producer
        {
            get { return producer; }
            set { producer = value; }
        }
    }
}
