/*
 * Builds a report from a properties object and a list of items. The constructor binds a controller
 * to the inherited StiReport, and the controller's FillDataSource turns the items into the list
 * the report receives, using the Technology and Appearance values. The properties and that list
 * are then registered with the report under fixed names.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.UI.PrintTemplates.Reports.ACPrintForm.ACReportControllers;
using Brarovo.UI.PrintTemplates.Reports.ACPrintForm;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Stimulsoft.Report.Design;

namespace Brarovo.UI.PrintTemplates.Reports.ACPrintForm {
    [PrintTemplateInfo("AccemblyChartTemplate", ResourceKeyForTitle = "AccemblyChartTemplateTitle")]
    public class ACPrintForm : PrintTemplateContainerMrt {
        private readonly AssemblyChartReportBaseController controller;
        // Конструктор с данными
        public ACPrintForm(ACTemplateProperties properties, IList<ACTemplateItem> items) {
            // Created before InitializeData runs, since that method calls it.
            controller = new AssemblyChartReportController(StiReport);
            InitializeData(properties, items);
        }
        // Заполнение отчета данными
        private void InitializeData(ACTemplateProperties properties, IList<ACTemplateItem> items) {
            var filteredItems = controller.FillDataSource(items, properties.Technology, properties.Appearance);
            StiReport.RegData("ACTemplateProperties", properties);
            StiReport.RegData("ACTemplateItem", filteredItems);
        }
    }
}
