/*
 * Binds a print header and a list of dishes released by cooks to a Stimulsoft report whose layout
 * is loaded from the class resources. The parameterless constructor builds the binding sources and
 * report data sources. The public constructor chains to it first, then puts the real data in,
 * calls SetupEngineVersionV2, registers the same objects by name with RegData and titles the
 * report.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.UI.PrintTemplates.Manager;
using Stimulsoft.Report.Design;

namespace Brarovo.UI.PrintTemplates.Reports.PreparedRegister
{
    /// <summary>
    /// Класс, представляющий шаблон для отбивки отпущенных блюд, от поваров
    /// </summary>
    [PrintTemplateInfo("PreparedRegisterTemplate", ResourceKeyForTitle = "PreparedRegisterTemplateTitle")]
    public class PreparedRegisterTemplateContainer : PrintTemplateContainer
    {
        private System.ComponentModel.IContainer components;
        private BindingSource bindingSourceProperties;
        private BindingSource bindingSourceItems;
        private StiReportDataSource stiReportDataSource1;
        private StiReportDataSource stiReportDataSource2;

        /// <summary>
        /// Ctor.
        /// </summary>
        protected PreparedRegisterTemplateContainer() => InitializeComponent();

        /// <summary>
        /// Инициализация класса, представляющего шаблон для отбивки отпущенных блюд, от поваров
        /// </summary>
        /// <param name="properties">Параметры печати</param>
        /// <param name="items">Отпущенные блюда</param>
        public PreparedRegisterTemplateContainer(PreparedRegisterTemplateProperties properties, List<PreparedRegisterTemplateItem> items)
            : this()
        {
            // Replaces the type that InitializeComponent put in DataSource with the actual object;
            // the : this() chain must run first, because until then these binding sources are
            // null.
            bindingSourceProperties.DataSource = properties;
            bindingSourceItems.DataSource = items;

            SetupEngineVersionV2();

            stiReport.RegData("PreparedRegisterTemplateProperties", properties);
            stiReport.RegData("PreparedRegisterTemplateItem", items);
            // Name and alias both become the localized title looked up for this type's
            // PrintTemplateInfo attribute.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreparedRegisterTemplateContainer));
            this.bindingSourceProperties = new BindingSource(this.components);
            this.stiReportDataSource1 = new StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.bindingSourceItems = new BindingSource(this.components);
            this.stiReportDataSource2 = new StiReportDataSource("bindingSourceItems", this.bindingSourceItems);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).BeginInit();
            this.SuspendLayout();
            this.stiReport.ReferencedAssemblies = new string[] {
                "System.Dll",
                "System.Drawing.Dll",
                "System.Windows.Forms.Dll",
                "System.Data.Dll",
                "System.Xml.Dll",
                "Stimulsoft.Controls.Dll",
                "Stimulsoft.Base.Dll",
                "Stimulsoft.Report.Dll"};
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport.ReportGuid = "a4849e7f5f844ccb80354bb02ffe26f8";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            this.bindingSourceProperties.DataSource = typeof(PreparedRegisterTemplateItem);
            this.stiReportDataSource1.Item = this.bindingSourceProperties;
            this.stiReportDataSource1.Name = "bindingSourceProperties";
            this.bindingSourceItems.DataSource = typeof(PreparedRegisterTemplateProperties);
            this.stiReportDataSource2.Item = this.bindingSourceItems;
            this.stiReportDataSource2.Name = "bindingSourceItems";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "PreparedRegisterTemplateContainer";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
