using System;

namespace Brarovo.UI.PrintTemplates.Core
{
    /// <summary>
    /// Who changed a template package last, and when.
    /// </summary>
    public class TemplateModifyInfo
    {
        public DateTime? Stamp { get; set; }

        public string UserName { get; set; }

        public Guid UserGuid { get; set; }
    }
}
