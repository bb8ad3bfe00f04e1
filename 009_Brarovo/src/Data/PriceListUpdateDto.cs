using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PriceListUpdateDto")]
    public class PriceListUpdateDto
    {
        private Dictionary<PriceListItemKey, PriceListItemDto> nextPrices = new Dictionary<PriceListItemKey, PriceListItemDto>();

        private Dictionary<PriceListItemKey, PriceListItemDto> currentPrices = new Dictionary<PriceListItemKey, PriceListItemDto>();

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
