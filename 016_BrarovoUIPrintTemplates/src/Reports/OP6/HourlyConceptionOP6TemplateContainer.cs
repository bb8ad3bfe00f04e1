using System.Windows.Forms;
using System.Collections.Generic;
using Brarovo.UI.PrintTemplates.Attributes;
using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Reports.OP6
{
    /// <summary>
    /// Шаблон накладной с названиями блюд.
    /// </summary>
    [PrintTemplateInfo(
        /* Код: */ "HourlyConceptionOP6TemplateContainer",
        ResourceKeyForTitle = "HourlyConceptionOP6TemplateTitle"
    )]
    [WarehouseLicensedTemplate] // требуем лицензию на "Складской учет"        
    public partial class HourlyConceptionOP6TemplateContainer : PrintTemplateContainer
    {
        protected HourlyConceptionOP6TemplateContainer()
        {
            InitializeComponent();
        }

        /// <param name="properties">Параметры документа</param>
        /// <param name="items">Не отсортированный список</param>
        public HourlyConceptionOP6TemplateContainer(OP6TemplateProperties properties, IEnumerable<OP6TemplateItem> items) : this()
        {
            // This is the only OP6 form that sets up the engine before binding its data; the
            // sibling forms bind first.
            SetupEngineVersionV2();

            bindingSourceProperties.DataSource = properties;
            bindingSourceItems.DataSource = items;

            // This form reads the same OP6TemplateItem source. Items built with the five-argument
            // constructor have NumericHour 0 and an empty Hour.
            stiReport.RegData("OP6TemplateProperties", properties);
            stiReport.RegData("OP6TemplateItem", items);

            //Т.к. для множественных форм название формы изменяется, то новое название нужно и в отчет записать.
            //Т.е. в имя стимулсофт файла (в котором прочитан предидущий, лишний шаблон, кажется это какой-то кэш)
            stiReport.ReportName = stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }
    }
}
