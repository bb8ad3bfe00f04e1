using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A receipt template sent to the server, and whether it becomes the default of its kind.</summary>
    [DataClass("ChequeTemplateUpdateDto")]
    public class ChequeTemplateUpdateDto
    {
        public ChequeTemplateUpdateDto()
        {
        }

        public ChequeTemplateUpdateDto(bool isMain, ByValue<ChequeTemplate> template)
        {
            IsMain = isMain;
            Template = template;
        }

        public bool IsMain { get; set; }

        public ByValue<ChequeTemplate> Template { get; set; }
    }
}
