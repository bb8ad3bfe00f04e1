using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("Torg12TemplateItem")]
    public class Torg12TemplateItem
    {
        public Torg12TemplateItem()
        {
        }

        public Torg12TemplateItem(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12, object arg13, object arg14)
        {
        }
    }
}
