/*
 * Fills the OP-2 report. The protected constructor runs the designer setup. The public one stores
 * the unsaved-document flag, binds the supplied header and rows, registers them with the report
 * under their class names and sets the report name and alias from TemplateHelper.
 */
using System.Collections.Generic;
using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Documents.OP2 {
  [PrintTemplateInfo("OP2Template", ResourceKeyForTitle = "OP2TemplateTitle")]
  [WarehouseLicensedTemplate]
  public partial class OP2TemplateContainer : PrintTemplateContainer {
    protected OP2TemplateContainer() {
      InitializeComponent();
    }
    /// <summary>
    /// Chaining to this() is needed because the binding sources are created in InitializeComponent.
    /// </summary>
    public OP2TemplateContainer(OP2TemplateProperties properties, List<OP2TemplateItem> items, bool isNotSavedDocument) : this() {
      IsNotSavedDocument = isNotSavedDocument;

      bindingSourceProperties.DataSource = properties;
      bindingSourceItems.DataSource = items;

      SetupEngineVersionV2();

      stiReport.RegData("OP2TemplateProperties", properties);
      stiReport.RegData("OP2TemplateItem", items);

      stiReport.ReportName = stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
    }
  }
}
