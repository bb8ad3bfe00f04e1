using System.Collections.Generic;
using System.ComponentModel;
using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Documents.SalesDocument
{
    /// <summary>
    /// Printed form: act of sale of finished products.
    /// </summary>
    [PrintTemplateInfo("SalesDocumentTemplate", ResourceKeyForTitle = "SalesDocumentTemplateTitle")]
    public class SalesDocumentTemplateContainer : PrintTemplateContainer
    {
        private IContainer components;

        protected SalesDocumentTemplateContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers the header and the rows under the names the template's layout reads.
        /// </summary>
        public SalesDocumentTemplateContainer(SalesDocumentTemplateProperties properties, IEnumerable<SalesDocumentTemplateItem> salesDocumentTemplateItems, bool isNotSavedDocument = false)
            : this()
        {
            IsNotSavedDocument = isNotSavedDocument;
            SetupEngineVersionV2();

            stiReport.RegData("SalesDocumentTemplateProperties", properties);
            stiReport.RegData("SalesDocumentTemplateItem", salesDocumentTemplateItems);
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
            var resources = new ComponentResourceManager(typeof(SalesDocumentTemplateContainer));
            SuspendLayout();
            stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            Name = "SalesDocumentTemplateContainer";
            ResumeLayout(false);
        }
    }
}
