using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// An item of a purchase price list: the price of a native product in one of its containers
    /// and how far an invoice price may deviate from it (percent).
    /// </summary>
    [DataClass("AbstractIncomingPriceListItem")]
    public class AbstractIncomingPriceListItem : IWithContainerId
    {
        public AbstractIncomingPriceListItem()
        {
        }

        public Product NativeProduct { get; set; }

        public Guid ContainerId { get; set; }

        public decimal CostPrice { get; set; }

        public decimal? AllowablePriceDeviation { get; set; }

        /// <summary>The native product's container of the item.</summary>
        public Container Container
        {
            get { return NativeProduct != null ? NativeProduct.GetContainerById(ContainerId) : null; }
        }
    }
}
