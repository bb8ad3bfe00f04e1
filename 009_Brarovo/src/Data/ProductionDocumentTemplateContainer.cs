using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductionDocumentTemplateContainer")]
    public class ProductionDocumentTemplateContainer
    {
        public ProductionDocumentTemplateContainer()
        {
        }

        public ProductionDocumentTemplateContainer(object arg0, object arg1, object arg2, object arg3)
        {
        }
    }
}
