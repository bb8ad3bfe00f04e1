using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Documents.Blank
{
    /// <summary>Printed form: a plain list of text lines under a header.</summary>
    [PrintTemplateInfo("BlankTemplate", ResourceKeyForTitle = "BlankTemplateTitle")]
    public class BlankTemplateContainer : PrintTemplateContainerMrt
    {
        /// <summary>Registers the header and the lines under the names the template's layout reads.</summary>
        public BlankTemplateContainer(BlankTemplateProperties properties, IEnumerable<BlankTemplateItem> items)
        {
            StiReport.RegData("BlankTemplateProperties", properties);
            StiReport.RegData("BlankTemplateItem", items);
        }
    }
}
