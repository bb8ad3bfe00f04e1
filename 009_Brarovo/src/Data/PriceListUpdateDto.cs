using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PriceListUpdateDto")]
    public class PriceListUpdateDto
    {
        private Dictionary<PriceListItemKey, PriceListItemDto> nextPrices;

        private Dictionary<PriceListItemKey, PriceListItemDto> currentPrices;

        public PriceListUpdateDto()
        {
        }

        public Dictionary<PriceListItemKey, PriceListItemDto> CurrentPrices
        {
            get { return currentPrices; }
            set { currentPrices = value; }
        }

        public Dictionary<PriceListItemKey, PriceListItemDto> NextPrices
        {
            get { return nextPrices; }
            set { nextPrices = value; }
        }
    }
}
