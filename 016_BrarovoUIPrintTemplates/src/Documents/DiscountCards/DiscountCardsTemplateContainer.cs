/*
 * Binds discount-card print data to the report built in the designer part. The protected
 * constructor creates the binding sources and report data sources. The public one points them at
 * real instances, registers the data with the report and sets the report title.
 */
using System.Collections.Generic;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Documents.DiscountCards {
  [PrintTemplateInfo("DiscountCardsTemplate", ResourceKeyForTitle = "DiscountCardsTemplateTitle")]
  public partial class DiscountCardsTemplateContainer : PrintTemplateContainer {
    protected DiscountCardsTemplateContainer() {
      InitializeComponent();
    }
    /// <summary>
    /// Chaining to this() is required because the binding sources assigned here are created only in
    /// InitializeComponent.
    /// </summary>
    public DiscountCardsTemplateContainer(DiscountCardsTemplateProperties properties, List<DiscountCardsTemplateItem> items) : this() {
      bindingSourceProperties.DataSource = properties;
      bindingSourceItems.DataSource = items;

      SetupEngineVersionV2();

      stiReport.RegData("DiscountCardsTemplateProperties", properties);
      stiReport.RegData("DiscountCardsTemplateItem", items);

      stiReport.ReportName = stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
    }
  }
}
