using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SalesDocumentTemplateContainer")]
    public class SalesDocumentTemplateContainer
    {
        public SalesDocumentTemplateContainer()
        {
        }

        public SalesDocumentTemplateContainer(object arg0, object arg1, object arg2)
        {
        }
    }
}
