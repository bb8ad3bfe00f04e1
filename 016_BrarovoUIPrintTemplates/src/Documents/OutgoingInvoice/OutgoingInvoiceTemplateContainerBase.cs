/*
 * Shared base of the outgoing invoice print forms; it hands the header and rows to the Mrt-based
 * report through SetData.
 */
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Documents.OutgoingInvoice
{
    /// <summary>
    /// Базовый класс печатной формы расходной накладной
    /// </summary>
    public class OutgoingInvoiceTemplateContainerBase : PrintTemplateContainerMrt
    {
        /// <summary>
        /// The names given to RegData must match the data sources the report template refers to.
        /// </summary>
        public void SetData(OutgoingInvoiceTemplateProperties properties, List<OutgoingInvoiceTemplateItem> items, bool isNotSavedDocument)
        {
            IsNotSavedDocument = isNotSavedDocument;
            StiReport.RegData("OutgoingInvoiceTemplateProperties", properties);
            StiReport.RegData("OutgoingInvoiceTemplateItem", items);
        }

    }
}
