/*
 * Contract for reading cheque template gallery records: check HasData, list all records or those
 * of one ChequeType, then fetch a chosen record's content as a string.
 */
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm.ChequeTemplateGallery.ChequeTemplateGalleryRepository {

    public interface IChequeTemplateGalleryRepository {
        bool HasData { get; }
        string GetContentForRecord(ChequeTemplateGalleryRecord record);
        IEnumerable<ChequeTemplateGalleryRecord> GetGalleryItems();
        IEnumerable<ChequeTemplateGalleryRecord> GetGalleryItemsOfType(ChequeType chequeType);
    }
}
