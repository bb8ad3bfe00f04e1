using System;

namespace Brarovo.Data
{
    /// <summary>
    /// How an invoice (or service) editor and its records may be changed.
    /// </summary>
    public enum InvoiceEditMode
    {
        /// <summary>Ordinary editing of every field.</summary>
        Normal,
        /// <summary>Editing of a document opened from its list.</summary>
        EDIT,
        /// <summary>Opened for viewing first; editing follows the document's own state.</summary>
        VIEW,
        /// <summary>Records that are only shown (e.g. when printing) and never changed.</summary>
        NonModifying,
        /// <summary>Only the prices may be changed.</summary>
        PRICES_ONLY,
        /// <summary>Only processed documents are shown; they cannot be changed.</summary>
        PROCESSED_ONLY,
        /// <summary>Opened from the store: view only.</summary>
        STORAGE,
        /// <summary>Only the additional information of the records may be changed.</summary>
        EditAdditionalInformation,
        /// <summary>Extended editing with the supplier's barcodes.</summary>
        ExtendedWithSupBarcodes
    }
}
