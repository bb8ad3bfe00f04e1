using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("M11TemplateItem")]
    public class M11TemplateItem
    {
        public M11TemplateItem()
        {
        }

        public M11TemplateItem(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6)
        {
        }
    }
}
