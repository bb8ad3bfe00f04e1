using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("Torg15TemplateProperties")]
    public class Torg15TemplateProperties
    {
        public Torg15TemplateProperties()
        {
        }

        public Torg15TemplateProperties(object arg0, object arg1, object arg2)
        {
        }
    }
}
