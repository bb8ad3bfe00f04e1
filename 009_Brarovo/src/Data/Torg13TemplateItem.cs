using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("Torg13TemplateItem")]
    public class Torg13TemplateItem
    {
        private decimal sum;

        public Torg13TemplateItem()
        {
        }

        public Torg13TemplateItem(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10)
        {
        }

        public decimal Sum
        {
            get { return sum; }
            set { sum = value; }
        }
    }
}
