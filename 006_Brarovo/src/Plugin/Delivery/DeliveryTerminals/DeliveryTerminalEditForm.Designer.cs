using DevExpress.XtraEditors;

namespace Brarovo.Plugin.Delivery.DeliveryTerminals {
    partial class DeliveryTerminalEditForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing ) {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryTerminalEditForm));
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditDelete = new DevExpress.XtraEditors.CheckEdit();
            this.bindingSource = new System.Windows.Forms.BindingSource( this.components );
            this.labelConrolTerminalName = new DevExpress.XtraEditors.LabelControl();
            this.textEditTerminalName = new DevExpress.XtraEditors.TextEdit();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider( this.components );
            this.textEditAddress = new DevExpress.XtraEditors.TextEdit();
            this.memoEditAdditionalInfo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditRegister = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlGroupName = new DevExpress.XtraEditors.LabelControl();
            this.textEditGroupName = new DevExpress.XtraEditors.TextEdit();
            this.lblTimeZoneCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentTimeCaption = new DevExpress.XtraEditors.LabelControl();
            this.teTimeZone = new DevExpress.XtraEditors.TextEdit();
            this.teCurrentTime = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTerminalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAdditionalInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRegister.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTimeZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCurrentTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // checkEditDelete
            // 
            resources.ApplyResources(this.checkEditDelete, "checkEditDelete");
            this.checkEditDelete.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsDeleted", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEditDelete.Name = "checkEditDelete";
            this.checkEditDelete.Properties.Caption = resources.GetString("checkEditDelete.Properties.Caption");
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(DeliveryTerminalEditRecord);
            // 
            // labelConrolTerminalName
            // 
            resources.ApplyResources(this.labelConrolTerminalName, "labelConrolTerminalName");
            this.labelConrolTerminalName.Name = "labelConrolTerminalName";
            // 
            // textEditTerminalName
            // 
            this.textEditTerminalName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CustomName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textEditTerminalName, "textEditTerminalName");
            this.textEditTerminalName.Name = "textEditTerminalName";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            this.errorProvider.DataSource = this.bindingSource;
            // 
            // textEditAddress
            // 
            this.textEditAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textEditAddress, "textEditAddress");
            this.textEditAddress.Name = "textEditAddress";
            this.textEditAddress.Properties.MaxLength = 255;
            // 
            // memoEditAdditionalInfo
            // 
            this.memoEditAdditionalInfo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "TechnicalInformation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.memoEditAdditionalInfo, "memoEditAdditionalInfo");
            this.memoEditAdditionalInfo.Name = "memoEditAdditionalInfo";
            this.memoEditAdditionalInfo.Properties.MaxLength = 1000;
            // 
            // labelControlAddress
            // 
            resources.ApplyResources(this.labelControlAddress, "labelControlAddress");
            this.labelControlAddress.Name = "labelControlAddress";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // checkEditRegister
            // 
            resources.ApplyResources(this.checkEditRegister, "checkEditRegister");
            this.checkEditRegister.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsRegistered", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEditRegister.Name = "checkEditRegister";
            this.checkEditRegister.Properties.Caption = resources.GetString("checkEditRegister.Properties.Caption");
            // 
            // labelControlGroupName
            // 
            resources.ApplyResources(this.labelControlGroupName, "labelControlGroupName");
            this.labelControlGroupName.Name = "labelControlGroupName";
            // 
            // textEditGroupName
            // 
            this.textEditGroupName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.textEditGroupName, "textEditGroupName");
            this.textEditGroupName.Name = "textEditGroupName";
            this.textEditGroupName.Properties.ReadOnly = true;
            // 
            // lblTimeZoneCaption
            // 
            resources.ApplyResources(this.lblTimeZoneCaption, "lblTimeZoneCaption");
            this.lblTimeZoneCaption.Name = "lblTimeZoneCaption";
            // 
            // lblCurrentTimeCaption
            // 
            resources.ApplyResources(this.lblCurrentTimeCaption, "lblCurrentTimeCaption");
            this.lblCurrentTimeCaption.Name = "lblCurrentTimeCaption";
            // 
            // teTimeZone
            // 
            this.teTimeZone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "TimeZone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.teTimeZone, "teTimeZone");
            this.teTimeZone.Name = "teTimeZone";
            this.teTimeZone.Properties.ReadOnly = true;
            // 
            // teCurrentTime
            // 
            this.teCurrentTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CurrentTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.teCurrentTime, "teCurrentTime");
            this.teCurrentTime.Name = "teCurrentTime";
            this.teCurrentTime.Properties.ReadOnly = true;
            // 
            // DeliveryTerminalEditForm
            // 
            this.AcceptButton = this.buttonSave;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.teCurrentTime);
            this.Controls.Add(this.teTimeZone);
            this.Controls.Add(this.lblCurrentTimeCaption);
            this.Controls.Add(this.lblTimeZoneCaption);
            this.Controls.Add(this.labelControlGroupName);
            this.Controls.Add(this.textEditGroupName);
            this.Controls.Add(this.checkEditRegister);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.memoEditAdditionalInfo);
            this.Controls.Add(this.labelControlAddress);
            this.Controls.Add(this.textEditAddress);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.checkEditDelete);
            this.Controls.Add(this.labelConrolTerminalName);
            this.Controls.Add(this.textEditTerminalName);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Name", true));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeliveryTerminalEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTerminalName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAdditionalInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRegister.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTimeZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCurrentTime.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SimpleButton buttonSave;
        private SimpleButton buttonCancel;
        private CheckEdit checkEditDelete;
        private LabelControl labelConrolTerminalName;
        private TextEdit textEditTerminalName;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private LabelControl labelControlAddress;
        private TextEdit textEditAddress;
        private MemoEdit memoEditAdditionalInfo;
        private LabelControl labelControl1;
        private CheckEdit checkEditRegister;
        private LabelControl labelControlGroupName;
        private TextEdit textEditGroupName;
        private LabelControl lblTimeZoneCaption;
        private LabelControl lblCurrentTimeCaption;
        private TextEdit teCurrentTime;
        private TextEdit teTimeZone;
    }
}
