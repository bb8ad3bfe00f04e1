namespace Brarovo.UI
{
    partial class DisassembleDocumentForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Brarovo.UI.DisassembleDocumentForm));
            this.textEditMainProductAmountPercent = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.columnMainProductAmountPercent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.toolStripMenuPrintDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuFillFirstAssemblyChartLevel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuFillFirstAssemblyChartLevelWithPriceForOne = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuFillAssemblyChartWriteoffStrategy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuFillAssemblyChartWriteoffStrategyWithPriceForOne = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboPackageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContainerAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCostForOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCostWhole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productTypeFilterableTabControl)).BeginInit();
            this.productTypeFilterableTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainProductAmountPercent)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Panel1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("splitContainerControl.Panel1.Appearance.BackColor")));
            this.splitContainerControl.Panel1.Appearance.Options.UseBackColor = true;
            // 
            // textEditAmount
            // 
            this.textEditAmount.DisplayFormat.FormatString = "n3";
            this.textEditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAmount.EditFormat.FormatString = "n3";
            this.textEditAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAmount.Mask.EditMask = resources.GetString("textEditAmount.Mask.EditMask");
            this.textEditAmount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditAmount.Mask.MaskType")));
            this.textEditAmount.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditAmount.Mask.UseMaskAsDisplayFormat")));
            // 
            // textEditContainerAmount
            // 
            this.textEditContainerAmount.DisplayFormat.FormatString = "n3";
            this.textEditContainerAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditContainerAmount.EditFormat.FormatString = "n3";
            this.textEditContainerAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditContainerAmount.Mask.EditMask = resources.GetString("textEditContainerAmount.Mask.EditMask");
            this.textEditContainerAmount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditContainerAmount.Mask.MaskType")));
            this.textEditContainerAmount.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditContainerAmount.Mask.UseMaskAsDisplayFormat")));
            // 
            // textEditMainProductAmountPercent
            // 
            this.textEditMainProductAmountPercent.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.textEditMainProductAmountPercent, "textEditMainProductAmountPercent");
            this.textEditMainProductAmountPercent.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.textEditMainProductAmountPercent.DisplayFormat.FormatString = "n2";
            this.textEditMainProductAmountPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditMainProductAmountPercent.EditFormat.FormatString = "n2";
            this.textEditMainProductAmountPercent.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditMainProductAmountPercent.Mask.EditMask = resources.GetString("textEditMainProductAmountPercent.Mask.EditMask");
            this.textEditMainProductAmountPercent.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditMainProductAmountPercent.Mask.MaskType")));
            this.textEditMainProductAmountPercent.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditMainProductAmountPercent.Mask.UseMaskAsDisplayFormat")));
            this.textEditMainProductAmountPercent.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEditMainProductAmountPercent.Name = "textEditMainProductAmountPercent";
            // 
            // columnMainProductAmountPercent
            // 
            this.columnMainProductAmountPercent.BoundedDataId = "MainProductAmountPercent";
            resources.ApplyResources(this.columnMainProductAmountPercent, "columnMainProductAmountPercent");
            this.columnMainProductAmountPercent.ColumnEdit = this.textEditMainProductAmountPercent;
            this.columnMainProductAmountPercent.FieldName = "MainProductAmountPercent";
            this.columnMainProductAmountPercent.Name = "columnMainProductAmountPercent";
            // 
            // toolStripMenuPrintDocument
            // 
            this.toolStripMenuPrintDocument.Name = "toolStripMenuPrintDocument";
            resources.ApplyResources(this.toolStripMenuPrintDocument, "toolStripMenuPrintDocument");
            this.toolStripMenuPrintDocument.Click += new System.EventHandler(this.toolStripMenuPrintDocument_Click);
            // 
            // toolStripMenuFillFirstAssemblyChartLevel
            // 
            this.toolStripMenuFillFirstAssemblyChartLevel.Name = "toolStripMenuFillFirstAssemblyChartLevel";
            resources.ApplyResources(this.toolStripMenuFillFirstAssemblyChartLevel, "toolStripMenuFillFirstAssemblyChartLevel");
            this.toolStripMenuFillFirstAssemblyChartLevel.Click += new System.EventHandler(this.toolStripMenuFillFirstAssemblyChartLevel_Click);
            // 
            // toolStripMenuFillFirstAssemblyChartLevelWithPriceForOne
            // 
            this.toolStripMenuFillFirstAssemblyChartLevelWithPriceForOne.Name = "toolStripMenuFillFirstAssemblyChartLevelWithPriceForOne";
            resources.ApplyResources(this.toolStripMenuFillFirstAssemblyChartLevelWithPriceForOne, "toolStripMenuFillFirstAssemblyChartLevelWithPriceForOne");
            this.toolStripMenuFillFirstAssemblyChartLevelWithPriceForOne.Click += new System.EventHandler(this.toolStripMenuFillFirstAssemblyChartLevelWithPriceForOne_Click);
            // 
            // toolStripMenuFillAssemblyChartWriteoffStrategy
            // 
            this.toolStripMenuFillAssemblyChartWriteoffStrategy.Name = "toolStripMenuFillAssemblyChartWriteoffStrategy";
            resources.ApplyResources(this.toolStripMenuFillAssemblyChartWriteoffStrategy, "toolStripMenuFillAssemblyChartWriteoffStrategy");
            this.toolStripMenuFillAssemblyChartWriteoffStrategy.Click += new System.EventHandler(this.toolStripMenuFillAssemblyChartWriteoffStrategy_Click);
            // 
            // toolStripMenuFillAssemblyChartWriteoffStrategyWithPriceForOne
            // 
            this.toolStripMenuFillAssemblyChartWriteoffStrategyWithPriceForOne.Name = "toolStripMenuFillAssemblyChartWriteoffStrategyWithPriceForOne";
            resources.ApplyResources(this.toolStripMenuFillAssemblyChartWriteoffStrategyWithPriceForOne, "toolStripMenuFillAssemblyChartWriteoffStrategyWithPriceForOne");
            this.toolStripMenuFillAssemblyChartWriteoffStrategyWithPriceForOne.Click += new System.EventHandler(this.toolStripMenuFillAssemblyChartWriteoffStrategyWithPriceForOne_Click);
            // 
            // DisassembleDocumentForm
            // 
            this.Name = "DisassembleDocumentForm";
            this.Controls.SetChildIndex(this.splitContainerControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.completionProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboPackageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContainerAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCostForOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCostWhole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productTypeFilterableTabControl)).EndInit();
            this.productTypeFilterableTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainProductAmountPercent)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit textEditMainProductAmountPercent;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnMainProductAmountPercent;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuPrintDocument;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuFillFirstAssemblyChartLevel;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuFillFirstAssemblyChartLevelWithPriceForOne;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuFillAssemblyChartWriteoffStrategy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuFillAssemblyChartWriteoffStrategyWithPriceForOne;
    }
}
