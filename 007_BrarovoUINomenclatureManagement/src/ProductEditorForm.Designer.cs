namespace Brarovo.UI.NomenclatureManagement {
    partial class ProductEditorForm {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductEditorForm));
            this.ProductEditor = new Brarovo.UI.NomenclatureManagement.ProductEditor();
            this.SuspendLayout();
            // 
            // ProductEditor
            // 
            resources.ApplyResources(this.ProductEditor, "ProductEditor");
            this.ProductEditor.IsCancel = false;
            this.ProductEditor.Name = "ProductEditor";
            // 
            // ProductEditorForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ProductEditor);
            this.KeyPreview = true;
            this.Name = "ProductEditorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ProductEditorForm_Load);
            this.Shown += new System.EventHandler(this.ProductEditorForm_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        internal ProductEditor ProductEditor;
    }
}
