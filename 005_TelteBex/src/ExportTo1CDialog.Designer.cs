namespace TelteBex
{
    partial class ExportTo1CDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportTo1CDialog));
            this.buttonUpload = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.labelChooseFolder = new DevExpress.XtraEditors.LabelControl();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.textEditFolderPath = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFolderPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonUpload
            // 
            resources.ApplyResources(this.buttonUpload, "buttonUpload");
            this.buttonUpload.Name = "buttonUpload";
            this.buttonUpload.Click += new System.EventHandler(this.OnClickUpload);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // buttonBrowse
            // 
            resources.ApplyResources(this.buttonBrowse, "buttonBrowse");
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Click += new System.EventHandler(this.OnClickBrowse);
            // 
            // labelChooseFolder
            // 
            resources.ApplyResources(this.labelChooseFolder, "labelChooseFolder");
            this.labelChooseFolder.Name = "labelChooseFolder";
            // 
            // textEditFolderPath
            // 
            this.textEditFolderPath.AllowNegativNumber = true;
            this.textEditFolderPath.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.textEditFolderPath, "textEditFolderPath");
            this.textEditFolderPath.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textEditFolderPath.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditFolderPath.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditFolderPath.Name = "textEditFolderPath";
            this.textEditFolderPath.Properties.AllowNegativNumber = true;
            this.textEditFolderPath.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditFolderPath.Properties.Appearance.Options.UseBackColor = true;
            this.textEditFolderPath.Properties.ClearValueOnProprtiesChange = false;
            this.textEditFolderPath.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textEditFolderPath.Properties.ErrorCaption = resources.GetString("textEditFolderPath.Properties.ErrorCaption");
            this.textEditFolderPath.Properties.ErrorMessage = resources.GetString("textEditFolderPath.Properties.ErrorMessage");
            this.textEditFolderPath.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textEditFolderPath.Properties.MaxLength = 100;
            this.textEditFolderPath.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textEditFolderPath.Properties.SelectAllOnEnter = true;
            this.textEditFolderPath.SelectAllOnEnter = true;
            // 
            // ExportTo1CDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelChooseFolder);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.textEditFolderPath);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonUpload);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ExportTo1CDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.textEditFolderPath.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        private DevExpress.XtraEditors.SimpleButton buttonUpload;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditFolderPath;
        private DevExpress.XtraEditors.SimpleButton buttonBrowse;
        private DevExpress.XtraEditors.LabelControl labelChooseFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
