using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("Torg13TemplateContainer")]
    public class Torg13TemplateContainer
    {
        public Torg13TemplateContainer()
        {
        }

        public Torg13TemplateContainer(object arg0, object arg1, object arg2)
        {
        }
    }
}
