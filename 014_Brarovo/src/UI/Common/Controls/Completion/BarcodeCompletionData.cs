using Brarovo.Data;

namespace Brarovo.UI.Common.Controls.Completion
{
    /// <summary>
    /// A row of the barcode look-up: one barcode of a product.
    /// </summary>
    public class BarcodeCompletionData
    {
        public Product Product { get; set; }

        public BarcodeContainer BarcodeContainer { get; set; }
    }
}
