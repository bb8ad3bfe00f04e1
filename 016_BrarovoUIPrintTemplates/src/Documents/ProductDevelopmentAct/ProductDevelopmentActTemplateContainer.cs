using System.Collections.Generic;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Documents.ProductDevelopmentAct
{
    /// <summary>
    /// Act of working out a dish: the ingredients with gross and net amounts and their losses. The
    /// template comes from the server when one is stored there.
    /// </summary>
    [PrintTemplateInfo("ProductDevelopmentActTemplate", ResourceKeyForTitle = "ProductDevelopmentActTemplateTitle")]
    public class ProductDevelopmentActTemplateContainer : PrintTemplateContainer
    {
        protected ProductDevelopmentActTemplateContainer()
        {
        }

        public ProductDevelopmentActTemplateContainer(ProductDevelopmentActTemplateProperties properties, List<ProductDevelopmentActTemplateItem> items)
            : this()
        {
            stiReport.RegData("ProductDevelopmentActTemplateProperties", properties);
            stiReport.RegData("ProductDevelopmentActTemplateItem", items);

            stiReport.ReportName = stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }
    }
}
