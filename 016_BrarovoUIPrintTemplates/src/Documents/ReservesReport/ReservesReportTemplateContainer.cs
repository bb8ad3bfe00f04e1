/*
 * Hosts the Stimulsoft report for a reserve and binds one properties object and a list of dish
 * rows to it. The private constructor runs the designer setup, which creates the binding sources
 * and the report data sources. The public constructor then fills them with data and registers the
 * same objects with the report under the names those data sources use.
 */
#region using

using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Brarovo.UI.PrintTemplates.Manager;
using Stimulsoft.Report.Design;

#endregion

namespace Brarovo.UI.PrintTemplates.Documents.ReservesReport
{
    [PrintTemplateInfo("ReservesReportTemplate", ResourceKeyForTitle = "ReservesReportTemplateTitle")]
    public class ReservesReportTemplateContainer : PrintTemplateContainer
    {
        #region Fields

        private IContainer components;
        private BindingSource bindingSourceItems;
        private BindingSource bindingSourceProperties;
        private StiReportDataSource stiReportDataSource1;
        private StiReportDataSource stiReportDataSource2;

        #endregion

        #region Constructors

        private ReservesReportTemplateContainer()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Items are copied into a new List for the binding source, while RegData is given the
        /// original sequence.
        /// </summary>
        public ReservesReportTemplateContainer(ReservesReportTemplateProperties properties, IEnumerable<ReservesReportTemplateItem> items) : this()
        {
            this.bindingSourceProperties.DataSource = properties;
            this.bindingSourceItems.DataSource = new List<ReservesReportTemplateItem>(items);

            this.SetupEngineVersionV2();

            this.stiReport.RegData("ReservesReportTemplateProperties", properties);
            this.stiReport.RegData("ReservesReportTemplateItem", items);

            // Replaces the fixed name and alias set in InitializeComponent with the title
            // TemplateHelper gives for this type.
            this.stiReport.ReportName = this.stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(this.GetType());
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // The binding sources were created with components as their container, so disposing it
            // releases them too.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(ReservesReportTemplateContainer));
            this.bindingSourceItems = new BindingSource(this.components);
            this.bindingSourceProperties = new BindingSource(this.components);
            this.stiReportDataSource1 = new StiReportDataSource("ReservesReportTemplateItem", this.bindingSourceItems);
            this.stiReportDataSource2 = new StiReportDataSource("ReservesReportTemplateProperties", this.bindingSourceProperties);
            ((ISupportInitialize)this.bindingSourceItems).BeginInit();
            ((ISupportInitialize)this.bindingSourceProperties).BeginInit();
            this.SuspendLayout();
            // 
            // stiReport
            // 
            this.stiReport.ReferencedAssemblies = new[]
            {
                "System.Dll",
                "System.Drawing.Dll",
                "System.Windows.Forms.Dll",
                "System.Data.Dll",
                "System.Xml.Dll",
                "Stimulsoft.Controls.Dll",
                "Stimulsoft.Base.Dll",
                "Stimulsoft.Report.Dll"
            };
            this.stiReport.ReportAlias = "Отчет о банкете";
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport.ReportGuid = "0c8638341f6c47889874e884a6f4e372";
            this.stiReport.ReportName = "Отчет о банкете";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            // 
            // bindingSourceItems
            // 
            this.bindingSourceItems.DataSource = typeof(ReservesReportTemplateItem);
            // 
            // bindingSourceProperties
            // 
            this.bindingSourceProperties.DataSource = typeof(ReservesReportTemplateProperties);
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.bindingSourceItems;
            this.stiReportDataSource1.Name = "ReservesReportTemplateItem";
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.bindingSourceProperties;
            this.stiReportDataSource2.Name = "ReservesReportTemplateProperties";
            // 
            // ReservesReportTemplateContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "ReservesReportTemplateContainer";
            ((ISupportInitialize)this.bindingSourceItems).EndInit();
            ((ISupportInitialize)this.bindingSourceProperties).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
