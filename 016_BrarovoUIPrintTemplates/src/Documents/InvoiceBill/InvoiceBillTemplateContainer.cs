using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Documents.InvoiceBill
{
    /// <summary>Printed form: invoice bill (счёт-фактура).</summary>
    [PrintTemplateInfo("InvoiceBillTemplate", ResourceKeyForTitle = "InvoiceBillTemplateTitle")]
    public class InvoiceBillTemplateContainer : PrintTemplateContainerMrt
    {
        /// <summary>Registers the header and the rows under the names the template's layout reads.</summary>
        public InvoiceBillTemplateContainer(InvoiceBillTemplateProperties properties, IEnumerable<InvoiceBillTemplateItem> items, bool isNotSavedDocument = false)
        {
            IsNotSavedDocument = isNotSavedDocument;
            StiReport.RegData("InvoiceBillTemplateProperties", properties);
            StiReport.RegData("InvoiceBillTemplateItem", items);
        }
    }
}
