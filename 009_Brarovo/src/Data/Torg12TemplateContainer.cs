using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("Torg12TemplateContainer")]
    public class Torg12TemplateContainer
    {
        public Torg12TemplateContainer()
        {
        }

        public Torg12TemplateContainer(object arg0, object arg1, object arg2)
        {
        }
    }
}
