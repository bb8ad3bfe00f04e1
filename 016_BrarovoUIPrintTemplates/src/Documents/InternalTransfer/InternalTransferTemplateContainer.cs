/*
 * Fills the internal-transfer report. The protected constructor builds the designer binding
 * sources, and the public one stores the unsaved flag, points the binding sources at the supplied
 * data, registers the data with the report and sets the report title.
 */
using System.Collections.Generic;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Documents.InternalTransfer {
  [PrintTemplateInfo("InternalTransferTemplate",
    ResourceKeyForTitle = "InternalTransferTemplateTitle")]
  public partial class InternalTransferTemplateContainer : PrintTemplateContainer {
    protected InternalTransferTemplateContainer() {
      InitializeComponent();
    }
    /// <summary>
    /// Must chain to this(): the binding sources exist only after InitializeComponent. The title
    /// set last replaces the fixed name and alias assigned in the designer.
    /// </summary>
    public InternalTransferTemplateContainer(InternalTransferTemplateProperties properties, List<InternalTransferTemplateItem> items, bool isNotSavedDocument) : this() {
      IsNotSavedDocument = isNotSavedDocument;

      bindingSourceProperties.DataSource = properties;
      bindingSourceItems.DataSource = items;

      SetupEngineVersionV2();

      stiReport.RegData("InternalTransferTemplateProperties", properties);
      stiReport.RegData("InternalTransferTemplateItem", items);

      stiReport.ReportName = stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
    }
  }
}
