using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Documents.ProductionDocument
{
    /// <summary>
    /// Printed form: production document (dishes made and the goods they take).
    /// </summary>
    [PrintTemplateInfo("ProductionDocumentTemplate", ResourceKeyForTitle = "ProductionDocumentTemplateTitle")]
    public class ProductionDocumentTemplateContainer : PrintTemplateContainerMrt
    {
        /// <summary>
        /// Registers the header and the rows under the names the template's layout reads.
        /// </summary>
        public ProductionDocumentTemplateContainer(ProductionDocumentTemplateProperties properties, IEnumerable<ProductionDocumentTemplateDishItem> productionDocumentTemplateDishItems, IEnumerable<ProductionDocumentTemplateGoodItem> productionDocumentTemplateGoodItems, bool isNotSavedDocument = false)
        {
            IsNotSavedDocument = isNotSavedDocument;
            StiReport.RegData("ProductionDocumentTemplateProperties", properties);
            StiReport.RegData("ProductionDocumentTemplateDishItem", productionDocumentTemplateDishItems);
            StiReport.RegData("ProductionDocumentTemplateGoodItem", productionDocumentTemplateGoodItems);
        }
    }
}
