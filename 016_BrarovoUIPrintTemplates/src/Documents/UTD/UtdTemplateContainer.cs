using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Documents.UTD
{
    /// <summary>
    /// Printed form: universal transfer document (UTD).
    /// </summary>
    [PrintTemplateInfo("UtdTemplate", ResourceKeyForTitle = "UtdTemplateTitle")]
    public class UtdTemplateContainer : PrintTemplateContainerMrt
    {
        /// <summary>
        /// Registers the header and the rows under the names the template's layout reads.
        /// </summary>
        public UtdTemplateContainer(UtdTemplateProperties properties, IEnumerable<UtdTemplateItem> items, bool isNotSavedDocument = false)
        {
            IsNotSavedDocument = isNotSavedDocument;
            StiReport.RegData("UtdTemplateProperties", properties);
            StiReport.RegData("UtdTemplateItem", items);
        }
    }
}
