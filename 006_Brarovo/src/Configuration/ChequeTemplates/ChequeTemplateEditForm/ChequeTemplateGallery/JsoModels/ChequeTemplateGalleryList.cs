/*
 * Root object of the gallery JSON: Newtonsoft fills Templates with one item per template entry in
 * the document.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm.ChequeTemplateGallery.JsoModels
{
    public class ChequeTemplateGalleryList
    {
        [JsonProperty]
        public List<ChequeTemplateGalleryListItem> Templates { get; set; }
    }
}
