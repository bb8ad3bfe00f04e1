using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OP8TemplateProperties")]
    public class OP8TemplateProperties
    {
        public OP8TemplateProperties()
        {
        }

        public OP8TemplateProperties(object arg0, object arg1, object arg2)
        {
        }
    }
}
