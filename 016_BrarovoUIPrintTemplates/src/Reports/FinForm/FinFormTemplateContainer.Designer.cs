namespace Brarovo.UI.PrintTemplates.Reports.FinForm
{
    partial class FinFormTemplateContainer
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinFormTemplateContainer));
			this.bindingSourceProperties = new System.Windows.Forms.BindingSource(this.components);
			this.bindingSourceItems = new System.Windows.Forms.BindingSource(this.components);
			this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
			this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceItems", this.bindingSourceItems);
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).BeginInit();
			this.SuspendLayout();
			// 
			// stiReport
			// 
			this.stiReport.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
			this.stiReport.ReportAlias = "Отчет";
			this.stiReport.ReportDataSources.Add(this.stiReportDataSource1);
			this.stiReport.ReportDataSources.Add(this.stiReportDataSource2);
			this.stiReport.ReportGuid = "7cc45f244d6c4de5aa574356292a41b7";
			this.stiReport.ReportName = "Отчет";
			this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
			// 
			// bindingSourceProperties
			// 
			this.bindingSourceProperties.DataSource = typeof(Brarovo.UI.PrintTemplates.Reports.FinForm.FinFormTemplateProperties);
			// 
			// bindingSourceItems
			// 
			this.bindingSourceItems.DataSource = typeof(Brarovo.UI.PrintTemplates.Reports.FinForm.FinFormTemplateItem);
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
			// FinFormTemplateContainer
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "FinFormTemplateContainer";
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
			this.ResumeLayout(false);

		}
		
        private System.Windows.Forms.BindingSource bindingSourceProperties;
        private System.Windows.Forms.BindingSource bindingSourceItems;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        #endregion
    }
}
