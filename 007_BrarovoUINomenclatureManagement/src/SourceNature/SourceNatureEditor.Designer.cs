namespace Brarovo.UI.NomenclatureManagement.SourceNature
{
    partial class SourceNatureEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SourceNatureEditor));
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textEditCode = new DevExpress.XtraEditors.TextEdit();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelTwoLettersCode = new DevExpress.XtraEditors.LabelControl();
            this.labelThreeLettersCode = new DevExpress.XtraEditors.LabelControl();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.labelCode = new DevExpress.XtraEditors.LabelControl();
            this.buttonsPanelControl1 = new Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl();
            this.textEditThreeLettersCode = new DevExpress.XtraEditors.TextEdit();
            this.textEditTwoLettersCode = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditThreeLettersCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTwoLettersCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.textEditCode, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.textEditName, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelTwoLettersCode, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelThreeLettersCode, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelName, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelCode, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.textEditThreeLettersCode, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.textEditTwoLettersCode, 2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // textEditCode
            // 
            resources.ApplyResources(this.textEditCode, "textEditCode");
            this.textEditCode.Name = "textEditCode";
            this.textEditCode.Properties.Mask.EditMask = resources.GetString("textEditCode.Properties.Mask.EditMask");
            this.textEditCode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditCode.Properties.Mask.MaskType")));
            this.textEditCode.Validating += new System.ComponentModel.CancelEventHandler(this.textEditCode_Validating);
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.Mask.EditMask = resources.GetString("textEditName.Properties.Mask.EditMask");
            this.textEditName.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditName.Properties.Mask.MaskType")));
            this.textEditName.Validating += new System.ComponentModel.CancelEventHandler(this.textEditName_Validating);
            // 
            // labelTwoLettersCode
            // 
            resources.ApplyResources(this.labelTwoLettersCode, "labelTwoLettersCode");
            this.labelTwoLettersCode.Name = "labelTwoLettersCode";
            // 
            // labelThreeLettersCode
            // 
            resources.ApplyResources(this.labelThreeLettersCode, "labelThreeLettersCode");
            this.labelThreeLettersCode.Name = "labelThreeLettersCode";
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // labelCode
            // 
            resources.ApplyResources(this.labelCode, "labelCode");
            this.labelCode.Name = "labelCode";
            // 
            // buttonsPanelControl1
            // 
            this.buttonsPanelControl1.ButtonApply.Enabled = true;
            this.buttonsPanelControl1.ButtonApply.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Apply;
            this.buttonsPanelControl1.ButtonApply.Visible = false;
            this.buttonsPanelControl1.ButtonCancel.Enabled = true;
            this.buttonsPanelControl1.ButtonCancel.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Cancel;
            this.buttonsPanelControl1.ButtonCancel.Visible = true;
            this.buttonsPanelControl1.ButtonClose.Enabled = true;
            this.buttonsPanelControl1.ButtonClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Close;
            this.buttonsPanelControl1.ButtonClose.Visible = false;
            this.buttonsPanelControl1.ButtonExitWithoutSave.Enabled = true;
            this.buttonsPanelControl1.ButtonExitWithoutSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.ExitWithoutSave;
            this.buttonsPanelControl1.ButtonExitWithoutSave.Visible = false;
            this.buttonsPanelControl1.ButtonOk.Enabled = true;
            this.buttonsPanelControl1.ButtonOk.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Ok;
            this.buttonsPanelControl1.ButtonOk.Visible = true;
            this.buttonsPanelControl1.ButtonRefresh.Enabled = true;
            this.buttonsPanelControl1.ButtonRefresh.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Refresh;
            this.buttonsPanelControl1.ButtonRefresh.Visible = false;
            this.buttonsPanelControl1.ButtonSave.Enabled = true;
            this.buttonsPanelControl1.ButtonSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Save;
            this.buttonsPanelControl1.ButtonSave.Visible = false;
            this.buttonsPanelControl1.ButtonSaveAndClose.Enabled = true;
            this.buttonsPanelControl1.ButtonSaveAndClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.SaveAndClose;
            this.buttonsPanelControl1.ButtonSaveAndClose.Visible = false;
            resources.ApplyResources(this.buttonsPanelControl1, "buttonsPanelControl1");
            this.buttonsPanelControl1.Name = "buttonsPanelControl1";
            this.buttonsPanelControl1.ClickCancel += new System.EventHandler(this.btnCancel_Click);
            this.buttonsPanelControl1.ClickOk += new System.EventHandler(this.btnOK_Click);
            // 
            // textEditThreeLettersCode
            // 
            resources.ApplyResources(this.textEditThreeLettersCode, "textEditThreeLettersCode");
            this.textEditThreeLettersCode.Name = "textEditThreeLettersCode";
            this.textEditThreeLettersCode.Properties.Mask.EditMask = resources.GetString("textEdit1.Properties.Mask.EditMask");
            this.textEditThreeLettersCode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit1.Properties.Mask.MaskType")));
            this.textEditThreeLettersCode.Validating += new System.ComponentModel.CancelEventHandler(this.textEditThreeLettersCode_Validating);
            // 
            // textEditTwoLettersCode
            // 
            resources.ApplyResources(this.textEditTwoLettersCode, "textEditTwoLettersCode");
            this.textEditTwoLettersCode.Name = "textEditTwoLettersCode";
            this.textEditTwoLettersCode.Properties.Mask.EditMask = resources.GetString("textEdit1.Properties.Mask.EditMask1");
            this.textEditTwoLettersCode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit1.Properties.Mask.MaskType1")));
            this.textEditTwoLettersCode.Validating += new System.ComponentModel.CancelEventHandler(this.textEditTwoLettersCode_Validating);
            // 
            // SourceNatureEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonsPanelControl1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SourceNatureEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditThreeLettersCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTwoLettersCode.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl buttonsPanelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.TextEdit textEditCode;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelTwoLettersCode;
        private DevExpress.XtraEditors.LabelControl labelThreeLettersCode;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.LabelControl labelCode;
        private DevExpress.XtraEditors.TextEdit textEditThreeLettersCode;
        private DevExpress.XtraEditors.TextEdit textEditTwoLettersCode;
    }
}
