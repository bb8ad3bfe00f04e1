using System;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Manager
{
    /// <summary>
    /// A row of the template manager: a back-office template container type (standard tab) or a
    /// custom template package (custom tab, the package kept in Tag).
    /// </summary>
    public sealed class TemplateRecord : ITemplateRecord
    {
        public TemplateRecord()
        {
        }

        public TemplateRecord(Type templateType, string templateId, string resourceKeyForTitle)
        {
            TemplateType = templateType;
            TemplateId = templateId;
            ResourceKeyForTitle = resourceKeyForTitle;
        }

        public Type TemplateType { get; private set; }

        public string TemplateId { get; private set; }

        public string ResourceKeyForTitle { get; private set; }

        /// <summary>
        /// The models a custom template prints, as text for the grid.
        /// </summary>
        public string ModelsName { get; set; }

        public string TemplateData { get; set; }
        public bool IsDefault { get; set; }
        public string Title { get; set; }
        public DateTime? DateCreated { get; set; }
        public User UserCreated { get; set; }
        public DateTime? DateModified { get; set; }
        public User UserModified { get; set; }
        public object Tag { get; set; }
        public bool Deleted { get; set; }
        public bool IsFrontTemplate { get; set; }
        public bool IsSupported { get; set; }
    }
}
