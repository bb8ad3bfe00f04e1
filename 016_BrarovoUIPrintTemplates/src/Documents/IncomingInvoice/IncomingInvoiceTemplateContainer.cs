/*
 * Feeds an invoice report through PrintTemplateContainerMrt. It records whether the document is
 * unsaved, registers the properties object and the item list under their class names, and fills
 * two report variables with localized text.
 */
using System.Collections.Generic;
using Brarovo.UI.PrintTemplates.Properties;


namespace Brarovo.UI.PrintTemplates.Documents.IncomingInvoice
{
    [PrintTemplateInfo("IncomingInvoiceTemplate", ResourceKeyForTitle = "IncomingInvoiceTemplateTitle")]
    public class IncomingInvoiceTemplateContainer : PrintTemplateContainerMrt
    {
        /// <summary>
        /// The report dictionary must hold variables named ProductText and SupplierProductText
        /// whose type is StiExpression, because the code casts them and assigns Value directly.
        /// </summary>
        public IncomingInvoiceTemplateContainer(IncomingInvoiceTemplateProperties properties,
            List<IncomingInvoiceTemplateItem> items, bool isNotSavedDocument)
        {
            IsNotSavedDocument = isNotSavedDocument;
            StiReport.RegData("IncomingInvoiceTemplateProperties", properties);
            StiReport.RegData("IncomingInvoiceTemplateItem", items);

            ((Stimulsoft.Report.Components.StiExpression) (StiReport.Dictionary.Variables["ProductText"])).Value = Resources.IncomingInvoiceTemplate_Product;
            ((Stimulsoft.Report.Components.StiExpression) (StiReport.Dictionary.Variables["SupplierProductText"])).Value = Resources.IncomingInvoiceTemplate_SupplierProduct;
        }
    }
}
