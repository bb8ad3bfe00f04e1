using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PreparedRegisterDocument")]
    public class PreparedRegisterDocument
    {
        private List<object> items;

        public PreparedRegisterDocument()
        {
        }

        public List<object> Items
        {
            get { return items; }
            set { items = value; }
        }
    }
}
