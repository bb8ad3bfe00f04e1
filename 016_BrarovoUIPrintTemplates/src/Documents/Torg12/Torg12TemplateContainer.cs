using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Documents.Torg12
{
    /// <summary>
    /// Printed form: TORG-12 consignment note.
    /// </summary>
    [PrintTemplateInfo("Torg12Template", ResourceKeyForTitle = "Torg12TemplateTitle")]
    public class Torg12TemplateContainer : PrintTemplateContainerMrt
    {
        /// <summary>
        /// Registers the header and the rows under the names the template's layout reads.
        /// </summary>
        public Torg12TemplateContainer(Torg12TemplateProperties properties, IEnumerable<Torg12TemplateItem> items, bool isNotSavedDocument = false)
        {
            IsNotSavedDocument = isNotSavedDocument;
            StiReport.RegData("Torg12TemplateProperties", properties);
            StiReport.RegData("Torg12TemplateItem", items);
        }
    }
}
