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
        /* Код: */ "ConceptionOP6TemplateContainer",
        ResourceKeyForTitle = "ConceptionOP6TemplateTitle"
    )]
    [WarehouseLicensedTemplate] // требуем лицензию на "Складской учет"        
    public partial class ConceptionOP6TemplateContainer : PrintTemplateContainer
    {
        /// <summary>
        /// Only creates the designer components. The public constructor chains here so the binding
        /// sources and the report exist before they are filled.
        /// </summary>
        protected ConceptionOP6TemplateContainer()
        {
            InitializeComponent();
        }

        /// <param name="properties">Параметры документа</param>
        /// <param name="items">Не отсортированный список</param>
        public ConceptionOP6TemplateContainer(OP6TemplateProperties properties, IEnumerable<OP6TemplateItem> items)
            : this()
        {
            bindingSourceProperties.DataSource = properties;
            bindingSourceItems.DataSource = items;

            SetupEngineVersionV2();

            // The names passed to RegData must match the data source names in the report template
            // loaded from resources, or the form prints without data.
            stiReport.RegData("OP6TemplateProperties", properties);
            stiReport.RegData("OP6TemplateItem", items);

            //Т.к. для множественных форм название формы изменяется, то новое название нужно и в отчет записать.
            //Т.е. в имя стимулсофт файла (в котором прочитан предидущий, лишний шаблон, кажется это какой-то кэш)
            stiReport.ReportName = stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }
    }

    /// <summary>
    /// Renders one hourly invoice per dictionary entry, in the order set by
    /// OP6TemplateProperties.CompareTo.
    /// </summary>
    public class HourlyConceptionOP6ReportFactory : OP6MultiReportFactory
    {
        public HourlyConceptionOP6ReportFactory(SortedDictionary<OP6TemplateProperties, IEnumerable<OP6TemplateItem>> data)
        {
            this.data = data;
        }

        protected override PrintTemplateContainer CreateReport(OP6TemplateProperties properties, IEnumerable<OP6TemplateItem> list)
        {
            return new HourlyConceptionOP6TemplateContainer(properties, list);
        }
    }

    /// <summary>
    /// Works like the hourly factory but fills the extra invoice form.
    /// </summary>
    public class ExtraOP6ReportFactory : OP6MultiReportFactory
    {
        public ExtraOP6ReportFactory(SortedDictionary<OP6TemplateProperties, IEnumerable<OP6TemplateItem>> data)
        {
            this.data = data;
        }

        protected override PrintTemplateContainer CreateReport(OP6TemplateProperties properties, IEnumerable<OP6TemplateItem> list)
        {
            return new ExtraOP6TemplateContainer(properties, list);
        }
    }
}
