using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("M11TemplateContainer")]
    public class M11TemplateContainer
    {
        public M11TemplateContainer()
        {
        }

        public M11TemplateContainer(object arg0, object arg1, object arg2)
        {
        }
    }
}
