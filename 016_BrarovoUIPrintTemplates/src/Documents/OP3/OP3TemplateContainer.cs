using System.Collections.Generic;
using System.ComponentModel;
using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Documents.OP3
{
    /// <summary>
    /// Printed form: OP-3 requisition of a storeroom.
    /// </summary>
    [PrintTemplateInfo("OP3Template", ResourceKeyForTitle = "OP3TemplateTitle")]
    [WarehouseLicensedTemplate]
    public class OP3TemplateContainer : PrintTemplateContainer
    {
        private IContainer components;

        protected OP3TemplateContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers the header and the rows under the names the template's layout reads.
        /// </summary>
        public OP3TemplateContainer(OP3TemplateProperties properties, IEnumerable<OP3TemplateItem> oP3TemplateItems, bool isNotSavedDocument = false)
            : this()
        {
            IsNotSavedDocument = isNotSavedDocument;
            SetupEngineVersionV2();

            stiReport.RegData("OP3TemplateProperties", properties);
            stiReport.RegData("OP3TemplateItem", oP3TemplateItems);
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
            var resources = new ComponentResourceManager(typeof(OP3TemplateContainer));
            SuspendLayout();
            stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            Name = "OP3TemplateContainer";
            ResumeLayout(false);
        }
    }
}
