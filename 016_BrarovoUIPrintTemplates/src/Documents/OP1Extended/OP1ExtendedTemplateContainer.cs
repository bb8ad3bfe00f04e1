/*
 * Wraps the period calculation card report, whose data arrives as three objects: one header, one
 * set of period columns and a list of product rows.
 */
using System.Collections.Generic;
using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;

namespace Brarovo.UI.PrintTemplates.Documents.OP1Extended
{
    /// <summary>
    /// Расчетная карта за период
    /// </summary>
    [PrintTemplateInfo("OP1ExtendedTemplate", ResourceKeyForTitle = "OP1ExtendedTemplateTitle")]
    [LicensedPrintTemplate(StoreModuleType.PrintTemplateOP1Extended)]
    public partial class OP1ExtendedTemplateContainer : PrintTemplateContainer
    {
        protected OP1ExtendedTemplateContainer()
        {
            InitializeComponent();
        }

        public OP1ExtendedTemplateContainer(OP1ExtendedTemplateProperties properties, OP1ExtendedTemplateSubProperties subProperties, List<OP1ExtendedTemplateItem> items)
            : this()
        {
            // The designer gave these binding sources only types, as schemas. Here they receive
            // the real instances, and the same objects are also registered with RegData below
            // under their type names.
            bindingSourceProperties.DataSource = properties;
            bindingSourceSubProperties.DataSource = subProperties;
            bindingSourceItems.DataSource = items;

            SetupEngineVersionV2();

            stiReport.RegData("OP1ExtendedTemplateProperties", properties);
            stiReport.RegData("OP1ExtendedTemplateSubProperties", subProperties);
            stiReport.RegData("OP1ExtendedTemplateItem", items);

            stiReport.ReportName = stiReport.ReportAlias = Manager.TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }
    }
}
