using System.Windows.Forms;
using System.Collections.Generic;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Reports.IngredientReport
{
    [PrintTemplateInfo(
        /*Код*/"IngredientReportTemplate",
        ResourceKeyForTitle = "IngredientReportTemplateTitle"
    )]
    public partial class IngredientReportTemplateContainer : PrintTemplateContainer
    {
        protected IngredientReportTemplateContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes a List, not an IEnumerable. Unlike the OP6 and OP14 forms, it carries no warehouse
        /// licence attribute.
        /// </summary>
        public IngredientReportTemplateContainer(IngredientReportTemplateProperties properties, List<IngredientReportTemplateItem> items)
            : this()
        {
            bindingSourceProperties.DataSource = properties;
            bindingSourceItems.DataSource = items;

            SetupEngineVersionV2();

            // The localized title assigned after this replaces the fixed name and alias set in the
            // designer.
            stiReport.RegData("IngredientReportTemplateProperties", properties);
            stiReport.RegData("IngredientReportTemplateItem", items);

            //Т.к. для множественных форм название формы изменяется, то новое название нужно и в отчет записать.
            //Т.е. в имя стимулсофт файла (в котором прочитан предидущий, лишний шаблон, кажется это какой-то кэш)
            stiReport.ReportName = stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }

    }
}
