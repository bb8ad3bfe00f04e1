using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PortWriterDriver")]
    public class PortWriterDriver
    {
        private object markupEncodingType;

        public PortWriterDriver()
        {
        }

        public object MarkupEncodingType
        {
            get { return markupEncodingType; }
            set { markupEncodingType = value; }
        }
    }
}
