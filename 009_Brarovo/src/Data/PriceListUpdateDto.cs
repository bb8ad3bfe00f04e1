using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PriceListUpdateDto")]
    public class PriceListUpdateDto
    {
        private object nextPrices;

        private object currentPrices;

        public PriceListUpdateDto()
        {
        }

        public object CurrentPrices
        {
            get { return currentPrices; }
            set { currentPrices = value; }
        }

        public object NextPrices
        {
            get { return nextPrices; }
            set { nextPrices = value; }
        }
    }
}
