using System.Collections.Generic;
using System.ComponentModel;
using Brarovo.UI.PrintTemplates.Attributes;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Documents.QualityAndSafetyCertificate
{
    /// <summary>
    /// Printed form: quality and safety certificate of shipped goods.
    /// </summary>
    [PrintTemplateInfo("QualityAndSafetyCertificateTemplateContainer", ResourceKeyForTitle = "QualityAndSafetyCertificateTemplateContainerTitle")]
    public class QualityAndSafetyCertificateTemplateContainer : PrintTemplateContainer
    {
        private IContainer components;

        protected QualityAndSafetyCertificateTemplateContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers the header and the rows under the names the template's layout reads.
        /// </summary>
        public QualityAndSafetyCertificateTemplateContainer(QualityAndSafetyCertificateProperties properties, IEnumerable<QualityAndSafetyCertificateItem> items)
            : this()
        {
            SetupEngineVersionV2();

            stiReport.RegData("QualityAndSafetyCertificateProperties", properties);
            stiReport.RegData("QualityAndSafetyCertificateItem", items);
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
            var resources = new ComponentResourceManager(typeof(QualityAndSafetyCertificateTemplateContainer));
            SuspendLayout();
            stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            Name = "QualityAndSafetyCertificateTemplateContainer";
            ResumeLayout(false);
        }
    }
}
