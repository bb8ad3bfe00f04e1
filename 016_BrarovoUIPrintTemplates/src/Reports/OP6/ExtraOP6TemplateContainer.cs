using System.Windows.Forms;
using System.Collections.Generic;
using Brarovo.UI.PrintTemplates.Attributes;
using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Reports.OP6
{
    [PrintTemplateInfo(
        /* Код: */ "ExtraOP6TemplateContainer",
        ResourceKeyForTitle = "ExtraOP6TemplateTitle"
    )]
    [WarehouseLicensedTemplate]
    public partial class ExtraOP6TemplateContainer : PrintTemplateContainer
    {
        /// <summary>
        /// Only creates the designer components; the public constructor reaches it through this().
        /// </summary>
        protected ExtraOP6TemplateContainer()
        {
            InitializeComponent();
        }

        public ExtraOP6TemplateContainer(OP6TemplateProperties properties, IEnumerable<OP6TemplateItem> items)
            : this()
        {
            bindingSourceProperties.DataSource = properties;
            bindingSourceItems.DataSource = items;

            SetupEngineVersionV2();

            // These RegData names must stay equal to the data source names in this form's template
            // resource.
            stiReport.RegData("OP6TemplateProperties", properties);
            stiReport.RegData("OP6TemplateItem", items);

            //Т.к. для множественных форм название формы изменяется, то новое название нужно и в отчет записать.
            //Т.е. в имя стимулсофт файла (в котором прочитан предидущий, лишний шаблон, кажется это какой-то кэш)
            stiReport.ReportName = stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }
    }
}
