using System.Collections.Generic;
using System.ComponentModel;
using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Documents.OP8
{
    /// <summary>
    /// Printed form: OP-8 act of written-off goods (columns 5 to 8 are filled by the callers with zeros).
    /// </summary>
    [PrintTemplateInfo("OP8Template", ResourceKeyForTitle = "OP8TemplateTitle")]
    [WarehouseLicensedTemplate]
    public class OP8TemplateContainer : PrintTemplateContainer
    {
        private IContainer components;

        protected OP8TemplateContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers the header and the rows under the names the template's layout reads.
        /// </summary>
        public OP8TemplateContainer(OP8TemplateProperties properties, IEnumerable<OP8TemplateItem> oP8TemplateItems, bool isNotSavedDocument = false)
            : this()
        {
            IsNotSavedDocument = isNotSavedDocument;
            SetupEngineVersionV2();

            stiReport.RegData("OP8TemplateProperties", properties);
            stiReport.RegData("OP8TemplateItem", oP8TemplateItems);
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
            var resources = new ComponentResourceManager(typeof(OP8TemplateContainer));
            SuspendLayout();
            stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            Name = "OP8TemplateContainer";
            ResumeLayout(false);
        }
    }
}
