using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The kind of a product barcode: an unchecked code, a GTIN, an NTIN, or a code that only
    /// matches the product (no check digit rules).
    /// </summary>
    [DataClass("BarcodeKind")]
    public enum BarcodeKind
    {
        Unknown,
        Gtin,
        Ntin,
        MATCH_PRODUCT
    }
}
