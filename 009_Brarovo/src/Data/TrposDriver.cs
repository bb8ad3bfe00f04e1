using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("TrposDriver")]
    public class TrposDriver : PrinterDriver
    {
        private CardSystemMapping cardSystemMapping;

        public TrposDriver()
        {
        }

        public CardSystemMapping CardSystemMapping
        {
            get { return cardSystemMapping; }
            set { cardSystemMapping = value; }
        }
    }
}
