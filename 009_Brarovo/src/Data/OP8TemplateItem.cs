using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OP8TemplateItem")]
    public class OP8TemplateItem
    {
        public OP8TemplateItem()
        {
        }

        public OP8TemplateItem(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11)
        {
        }
    }
}
