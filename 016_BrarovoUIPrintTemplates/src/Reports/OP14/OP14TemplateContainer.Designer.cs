namespace Brarovo.UI.PrintTemplates.Reports.OP14
{
    partial class OP14TemplateContainer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::Brarovo.UI.PrintTemplates.Reports.OP14.OP14TemplateContainer));
            this.bindingSourceProperties = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceItemsIn = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceItemsOut = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItemsIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItemsOut)).BeginInit();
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
            this.stiReport.ReportAlias = "ОП-14. Ведомость учета движения продуктов и тары на кухне";
            this.stiReport.ReportName = "ОП-14. Ведомость учета движения продуктов и тары на кухне";
            this.stiReport.ReportGuid = "4d55699414154e738ab598b6e5346eb2";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            // 
            // bindingSourceProperties
            // 
            this.bindingSourceProperties.DataSource = typeof(global::Brarovo.UI.PrintTemplates.Data.Torg29.Torg29TemplateProperties);
            // 
            // bindingSourceItemsIn
            // 
            this.bindingSourceItemsIn.DataSource = typeof(global::Brarovo.UI.PrintTemplates.Data.Torg29.Torg29TemplateItemIn);
            // 
            // bindingSourceItemsOut
            // 
            this.bindingSourceItemsOut.DataSource = typeof(global::Brarovo.UI.PrintTemplates.Data.Torg29.Torg29TemplateItemOut);
            // 
            // OP14TemplateContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "OP14TemplateContainer";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItemsIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItemsOut)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource bindingSourceProperties;
        private System.Windows.Forms.BindingSource bindingSourceItemsIn;
        private System.Windows.Forms.BindingSource bindingSourceItemsOut;

        #endregion Component Designer generated code
    }
}
