using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisUnsealEventAction")]
    public class EgaisUnsealEventAction
    {
        public EgaisUnsealEventAction()
        {
        }
    }
}
