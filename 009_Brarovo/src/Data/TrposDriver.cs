using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("TrposDriver")]
    public class TrposDriver : PrinterDriver
    {
        private object cardSystemMapping;

        public TrposDriver()
        {
        }

        public object CardSystemMapping
        {
            get { return cardSystemMapping; }
            set { cardSystemMapping = value; }
        }
    }
}
