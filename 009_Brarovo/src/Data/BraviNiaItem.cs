using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BraviNiaItem")]
    public class BraviNiaItem
    {
        public BraviNiaItem()
        {
        }
    }
}
