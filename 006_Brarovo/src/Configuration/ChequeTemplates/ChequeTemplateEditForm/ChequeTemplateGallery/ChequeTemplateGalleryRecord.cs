/*
 * Holds one gallery template's id, type, name and description, and keeps its tags in two forms:
 * the set that was passed in, and a single string made by Join with a CRLF separator.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm.ChequeTemplateGallery
{
    public class ChequeTemplateGalleryRecord
    {
        public ChequeTemplateGalleryRecord(Guid id, string name, string description, HashSet<string> tags, ChequeType type)
        {
            Id = id;
            Name = name;
            Description = description;
            // Tags is computed once here, while TagSet is the caller's own set object, so later
            // changes to that set show in TagSet but not in Tags.
            Tags = tags.Join("\r\n");
            TagSet = tags;

            Type = type;
        }

        public Guid Id { get; }

        public ChequeType Type { get; }        
        
        public string Name { get; }
        
        public string Description { get; }

        public string Tags { get; }

        public HashSet<string> TagSet { get; }
    }
}
