using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.UI.PrintTemplates.Models.Common;

namespace Brarovo.UI.PrintTemplates.Core
{
    /// <summary>
    /// A custom print template: its name, the packed report and the data models it prints.
    /// </summary>
    public class TemplatePackage
    {
        public TemplatePackage()
        {
            Guid = Guid.NewGuid();
            Models = new List<TemplateModel>();
            Modify = new TemplateModifyInfo();
        }

        public Guid Guid { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The report in packed string form.
        /// </summary>
        public string Data { get; set; }

        public bool Deleted { get; set; }

        public TemplateModifyInfo Modify { get; set; }

        public List<TemplateModel> Models { get; set; }

        public string GetModelsAsText()
        {
            return string.Join(", ", Models.Select(model => model.Type.ToString()));
        }
    }
}
