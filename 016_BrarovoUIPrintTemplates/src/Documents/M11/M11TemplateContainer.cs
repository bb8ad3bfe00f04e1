using System.Collections.Generic;
using System.ComponentModel;
using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Documents.M11
{
    /// <summary>
    /// Printed form: M-11 requisition-invoice (issue of goods from a store).
    /// </summary>
    [PrintTemplateInfo("M11Template", ResourceKeyForTitle = "M11Template")]
    [WarehouseLicensedTemplate]
    public class M11TemplateContainer : PrintTemplateContainer
    {
        private IContainer components;

        protected M11TemplateContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers the header and the rows under the names the template's layout reads.
        /// </summary>
        public M11TemplateContainer(M11TemplateProperties properties, IEnumerable<M11TemplateItem> m11TemplateItems, bool isNotSavedDocument = false)
            : this()
        {
            IsNotSavedDocument = isNotSavedDocument;
            SetupEngineVersionV2();

            stiReport.RegData("M11TemplateProperties", properties);
            stiReport.RegData("M11TemplateItem", m11TemplateItems);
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
            var resources = new ComponentResourceManager(typeof(M11TemplateContainer));
            SuspendLayout();
            stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            Name = "M11TemplateContainer";
            ResumeLayout(false);
        }
    }
}
