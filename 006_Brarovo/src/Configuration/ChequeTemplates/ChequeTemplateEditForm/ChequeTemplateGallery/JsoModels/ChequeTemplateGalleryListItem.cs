/*
 * One gallery entry as read from JSON by Newtonsoft, with Type parsed through
 * ChequeTypeJsonConverter. Id is not read from JSON; it has no setter and no JsonProperty, and is
 * set once per instance.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm.ChequeTemplateGallery.JsoModels
{
    public class ChequeTemplateGalleryListItem
    {
        public ChequeTemplateGalleryListItem()
        {
            // Every construction draws a new Id, so reading the same JSON twice gives different
            // Ids for the same entries.
            Id = GuidGenerator.Next();
        }
        
        public Guid Id { get; }
        
        [JsonProperty]
        public string Name { get; set; }
        
        [JsonProperty]
        public string Description { get; set; }

        [JsonProperty]
        public List<string> Tags { get; set; }

        [JsonProperty]
        public string FileUrl { get; set; }

        [JsonProperty]
        [JsonConverter(typeof(ChequeTypeJsonConverter))]
        public ChequeType Type { get; set; }
    }
}
