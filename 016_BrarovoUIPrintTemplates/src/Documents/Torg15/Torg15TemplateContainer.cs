using System.Collections.Generic;
using System.ComponentModel;
using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Documents.Torg15
{
    /// <summary>
    /// Printed form: TORG-15 act of damaged goods (columns 10 to 14 are filled by the callers with zeros).
    /// </summary>
    [PrintTemplateInfo("Torg15Template", ResourceKeyForTitle = "Torg15TemplateTitle")]
    [WarehouseLicensedTemplate]
    public class Torg15TemplateContainer : PrintTemplateContainer
    {
        private IContainer components;

        protected Torg15TemplateContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers the header and the rows under the names the template's layout reads.
        /// </summary>
        public Torg15TemplateContainer(Torg15TemplateProperties properties, IEnumerable<Torg15TemplateItem> torg15TemplateItems, bool isNotSavedDocument = false)
            : this()
        {
            IsNotSavedDocument = isNotSavedDocument;
            SetupEngineVersionV2();

            stiReport.RegData("Torg15TemplateProperties", properties);
            stiReport.RegData("Torg15TemplateItem", torg15TemplateItems);
            stiReport.ReportName = stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(Torg15TemplateContainer));
            SuspendLayout();
            stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            Name = "Torg15TemplateContainer";
            ResumeLayout(false);
        }
    }
}
