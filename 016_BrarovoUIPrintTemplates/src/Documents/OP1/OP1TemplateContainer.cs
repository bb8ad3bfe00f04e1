/*
 * Fills the OP-1 report. The protected constructor runs the designer setup that types the binding
 * sources. The public one binds the supplied header and rows, registers them under their class
 * names and titles the report from TemplateHelper's lookup for this type.
 */
using System.Collections.Generic;
using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Documents.OP1 {
  [PrintTemplateInfo("OP1Template", ResourceKeyForTitle = "OP1TemplateTitle")]
  [LicensedPrintTemplate(LicenseFeature.WarehousesProductionArchiving)]
  public partial class OP1TemplateContainer : PrintTemplateContainer {
    protected OP1TemplateContainer() {
      InitializeComponent();
    }
    /// <summary>
    /// Chaining to this() is needed because the binding sources exist only after
    /// InitializeComponent.
    /// </summary>
    public OP1TemplateContainer(OP1TemplateProperties properties, List<OP1TemplateItem> items) : this() {
      bindingSourceProperties.DataSource = properties;
      bindingSourceItems.DataSource = items;

      SetupEngineVersionV2();

      stiReport.RegData("OP1TemplateProperties", properties);
      stiReport.RegData("OP1TemplateItem", items);

      stiReport.ReportName = stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
    }
  }
}
