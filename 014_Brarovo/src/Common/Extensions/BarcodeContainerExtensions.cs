using System;
using Brarovo.Data;

namespace Brarovo.Common.Extensions
{
    public static class BarcodeContainerExtensions
    {
        /// <summary>The id of the container of the barcode; Guid.Empty for a barcode of the product itself.</summary>
        public static Guid GetContainerIdOrDefault(this BarcodeContainer barcodeContainer)
        {
            return barcodeContainer == null || barcodeContainer.Container == null ? Guid.Empty : barcodeContainer.Container.Id;
        }
    }
}
