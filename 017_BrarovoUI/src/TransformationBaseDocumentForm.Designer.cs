using DevExpress.XtraEditors;
namespace Brarovo.UI
{
    partial class TransformationBaseDocumentForm
    {
        private GroupControl groupControlGoods;
        protected TransformationDocumentTopGrid topGrid;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransformationBaseDocumentForm));
            this.groupControlGoods = new DevExpress.XtraEditors.GroupControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGoods)).BeginInit();
            this.groupControlGoods.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl.Panel1
            // 
            this.splitContainerControl.Panel1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerControl.Panel1.Appearance.Options.UseBackColor = true;
            // 
            // splitContainerControl.Panel2
            // 
            this.splitContainerControl.Panel2.Controls.Add(this.groupControlGoods);
            this.splitContainerControl.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            // 
            // textEditAmount
            // 
            this.textEditAmount.DisplayFormat.FormatString = "n3";
            this.textEditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAmount.EditFormat.FormatString = "n3";
            this.textEditAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditAmount.Mask.EditMask = resources.GetString("textEditAmount.Mask.EditMask");
            this.textEditAmount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditAmount.Mask.MaskType")));
            // 
            // textEditContainerAmount
            // 
            this.textEditContainerAmount.DisplayFormat.FormatString = "n3";
            this.textEditContainerAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditContainerAmount.EditFormat.FormatString = "n3";
            this.textEditContainerAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditContainerAmount.Mask.EditMask = resources.GetString("textEditContainerAmount.Mask.EditMask");
            this.textEditContainerAmount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditContainerAmount.Mask.MaskType")));
            // 
            // productTypeFilterableTabControl
            // 
            resources.ApplyResources(this.productTypeFilterableTabControl, "productTypeFilterableTabControl");
            // 
            // tabPageFilter
            // 
            resources.ApplyResources(this.tabPageFilter, "tabPageFilter");
            // 
            // groupControlGoods
            // 
            resources.ApplyResources(this.groupControlGoods, "groupControlGoods");
            this.groupControlGoods.Controls.Add(this.productTypeFilterableTabControl);
            this.groupControlGoods.Name = "groupControlGoods";
            // 
            // TransformationBaseDocumentForm
            // 
            this.Name = "TransformationBaseDocumentForm";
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGoods)).EndInit();
            this.groupControlGoods.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
