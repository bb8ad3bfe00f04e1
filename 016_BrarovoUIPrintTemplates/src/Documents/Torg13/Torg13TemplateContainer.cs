using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Documents.Torg13
{
    /// <summary>
    /// Printed form: TORG-13 waybill of an internal transfer.
    /// </summary>
    [PrintTemplateInfo("Torg13Template", ResourceKeyForTitle = "Torg13TemplateTitle")]
    public class Torg13TemplateContainer : PrintTemplateContainerMrt
    {
        /// <summary>
        /// Registers the header and the rows under the names the template's layout reads.
        /// </summary>
        public Torg13TemplateContainer(Torg13TemplateProperties properties, IEnumerable<Torg13TemplateItem> torg13TemplateItems, bool isNotSavedDocument = false)
        {
            IsNotSavedDocument = isNotSavedDocument;
            StiReport.RegData("Torg13TemplateProperties", properties);
            StiReport.RegData("Torg13TemplateItem", torg13TemplateItems);
        }
    }
}
