using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SalesDocumentTemplateProperties")]
    public class SalesDocumentTemplateProperties
    {
        public SalesDocumentTemplateProperties()
        {
        }

        public SalesDocumentTemplateProperties(object arg0, object arg1, object arg2, object arg3)
        {
        }
    }
}
