/*
 * Hosts the weekly schedule report and binds one properties object and the schedule rows to it.
 * The protected parameterless constructor runs the designer setup, which creates the binding
 * sources and two report data sources named after them. The public constructor fills the binding
 * sources, runs the base engine setup, registers the data under the ScheduleTemplateProperties and
 * ScheduleTemplateItem names and sets the title.
 */
#region using

using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Brarovo.UI.PrintTemplates.Data.Schedule;
using Brarovo.UI.PrintTemplates.Manager;
using Stimulsoft.Report.Design;

#endregion

namespace Brarovo.UI.PrintTemplates.Documents.Schedule
{
    /// <summary>
    /// Печатная форма недельного расписания
    /// </summary>
    [PrintTemplateInfo("WeeklyScheduleTemplateContainer", ResourceKeyForTitle = "WeeklyScheduleTemplateTitle")]
    public class WeeklyScheduleTemplateContainer : PrintTemplateContainer
    {
        #region Fields

        private IContainer components;
        private BindingSource bindingSourceProperties;
        private BindingSource bindingSourceItems;
        private StiReportDataSource stiReportDataSource1;
        private StiReportDataSource stiReportDataSource2;

        #endregion

        #region Constructors

        /// <summary>
        /// Protected, so an unbound instance can come only from a subclass or from the data
        /// constructor.
        /// </summary>
        protected WeeklyScheduleTemplateContainer()
        {
            this.InitializeComponent();
        }


        public WeeklyScheduleTemplateContainer(ScheduleTemplateProperties properties, IEnumerable<ScheduleTemplateItem> items)
            : this()
        {
            this.bindingSourceProperties.DataSource = properties;
            this.bindingSourceItems.DataSource = items;

            // Called after the data is bound and before it is registered with the report.
            this.SetupEngineVersionV2();

            this.stiReport.RegData("ScheduleTemplateProperties", properties);
            this.stiReport.RegData("ScheduleTemplateItem", items);

            this.stiReport.ReportName = this.stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(this.GetType());
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(WeeklyScheduleTemplateContainer));
            this.bindingSourceProperties = new BindingSource(this.components);
            this.bindingSourceItems = new BindingSource(this.components);
            this.stiReportDataSource1 = new StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.stiReportDataSource2 = new StiReportDataSource("bindingSourceItems", this.bindingSourceItems);
            ((ISupportInitialize)this.bindingSourceProperties).BeginInit();
            ((ISupportInitialize)this.bindingSourceItems).BeginInit();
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
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport.ReportGuid = "76d215a48b2f426e8e216d308e8c913f";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            // 
            // bindingSourceProperties
            // 
            this.bindingSourceProperties.DataSource = typeof(ScheduleTemplateProperties);
            // 
            // bindingSourceItems
            // 
            this.bindingSourceItems.DataSource = typeof(ScheduleTemplateItem);
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.bindingSourceProperties;
            this.stiReportDataSource1.Name = "bindingSourceProperties";
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.bindingSourceItems;
            this.stiReportDataSource2.Name = "bindingSourceItems";
            // 
            // WeeklyScheduleTemplateContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "WeeklyScheduleTemplateContainer";
            ((ISupportInitialize)this.bindingSourceProperties).EndInit();
            ((ISupportInitialize)this.bindingSourceItems).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
