/*
 * Registers the intake-form header and rows with the StiReport of the PrintTemplateContainerMrt
 * base, under names matching the data class names, and records whether the document is still
 * unsaved.
 */
using System.Collections.Generic;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Documents.IntakeForm {
  [PrintTemplateInfo("IntakeFormTemplate", ResourceKeyForTitle = "IntakeFormTemplateTitle")]
  public class IntakeFormTemplateContainer : PrintTemplateContainerMrt {
    public IntakeFormTemplateContainer(IntakeFormTemplateProperties properties, List<IntakeFormTemplateItem> items, bool isNotSavedDocument) {
      IsNotSavedDocument = isNotSavedDocument;

      StiReport.RegData("IntakeFormTemplateProperties", properties);
      StiReport.RegData("IntakeFormTemplateItem", items);
    }
  }
}
