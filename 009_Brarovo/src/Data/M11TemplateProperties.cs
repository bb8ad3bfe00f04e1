using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("M11TemplateProperties")]
    public class M11TemplateProperties
    {
        public M11TemplateProperties()
        {
        }

        public M11TemplateProperties(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5)
        {
        }
    }
}
