/*
 * Hosts the monthly schedule report grouped by employee and binds one properties object and the
 * schedule rows to it. The public parameterless constructor only runs the designer setup, leaving
 * the binding sources typed but empty. The data constructor calls it first, then assigns the data,
 * runs the base engine setup and registers both objects with the report by name.
 */
#region using

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Brarovo.UI.PrintTemplates.Data.Schedule;
using Brarovo.UI.PrintTemplates.Manager;
using Stimulsoft.Report.Engine;

#endregion

namespace Brarovo.UI.PrintTemplates.Documents.Schedule
{
    /// <summary>
    /// Печатная форма расписания (по сотруднику мельче - месяц)
    /// </summary>
    [PrintTemplateInfo("MonthlyScheduleByUsersTemplateContainer", ResourceKeyForTitle = "MonthlyScheduleByUsersTemplateTitle")]
    public class MonthlyScheduleByUsersTemplateContainer : PrintTemplateContainer
    {
        #region Fields

        private IContainer components;
        private BindingSource bindingSourceProperties;
        private BindingSource bindingSourceItems;

        #endregion

        #region Constructors

        public MonthlyScheduleByUsersTemplateContainer()
        {
            this.InitializeComponent();
        }


        public MonthlyScheduleByUsersTemplateContainer(ScheduleTemplateProperties properties, IEnumerable<ScheduleTemplateItem> items)
            : this()
        {
            this.bindingSourceProperties.DataSource = properties;
            // The items sequence is bound as given, not copied into a list.
            this.bindingSourceItems.DataSource = items;

            // Runs after InitializeComponent, which set EngineV1, so whatever this base method
            // configures is applied last.
            this.SetupEngineVersionV2();

            this.stiReport.RegData("ScheduleTemplateProperties", properties);
            this.stiReport.RegData("ScheduleTemplateItem", items);

            // Overwrites the name and alias fixed in the designer setup.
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
            var resources = new ComponentResourceManager(typeof(MonthlyScheduleByUsersTemplateContainer));
            this.bindingSourceProperties = new BindingSource(this.components);
            this.bindingSourceItems = new BindingSource(this.components);
            ((ISupportInitialize)this.bindingSourceProperties).BeginInit();
            ((ISupportInitialize)this.bindingSourceItems).BeginInit();
            this.SuspendLayout();
            // 
            // stiReport
            // 
            this.stiReport.EngineVersion = StiEngineVersion.EngineV1;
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
            this.stiReport.ReportAlias = "Расписание на месяц (группировка по сотрудникам)";
            this.stiReport.ReportName = "Расписание на месяц (группировка по сотрудникам)";
            this.stiReport.ReportGuid = "f0acbf55f761423ca7ba80d0cc5fe533";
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
            // MonthlyScheduleByUsersTemplateContainer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "MonthlyScheduleByUsersTemplateContainer";
            ((ISupportInitialize)this.bindingSourceProperties).EndInit();
            ((ISupportInitialize)this.bindingSourceItems).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
