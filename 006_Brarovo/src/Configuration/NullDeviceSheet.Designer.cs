namespace Brarovo.Configuration {
    public partial class NullDeviceSheet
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
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        { 
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TableLayoutPanel tblCashRegister;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NullDeviceSheet));
            this.labelCashNumber = new DevExpress.XtraEditors.LabelControl();
            this.tableCashProperties = new System.Windows.Forms.TableLayoutPanel();
            this.spinCashNumber = new DevExpress.XtraEditors.SpinEdit();
            this.tblCRSettings = new System.Windows.Forms.TableLayoutPanel();
            this.checkNDS = new DevExpress.XtraEditors.CheckEdit();
            this.checkFullCheque = new DevExpress.XtraEditors.CheckEdit();
            this.cashDrawerChoosingControl = new Brarovo.UI.Common.CashDrawerChoosingControl();
            this.checkCashDrawer = new DevExpress.XtraEditors.CheckEdit();
            this.bindingSource = new System.Windows.Forms.BindingSource( this.components );
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageCashRegister = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageScales = new DevExpress.XtraTab.XtraTabPage();
            this.tblCashNumber = new System.Windows.Forms.TableLayoutPanel();
            this.lblTerminal = new DevExpress.XtraEditors.LabelControl();
            this.rcTerminal = new Brarovo.UI.Common.BrarovoCompletion();
            tblCashRegister = new System.Windows.Forms.TableLayoutPanel();
            tblCashRegister.SuspendLayout();
            this.tableCashProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinCashNumber.Properties)).BeginInit();
            this.tblCRSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkNDS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFullCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCashDrawer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.xtraTabPageCashRegister.SuspendLayout();
            this.xtraTabPageScales.SuspendLayout();
            this.tblCashNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rcTerminal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tblCashRegister
            // 
            resources.ApplyResources(tblCashRegister, "tblCashRegister");
            tblCashRegister.Controls.Add(this.labelCashNumber, 0, 0);
            tblCashRegister.Controls.Add(this.tableCashProperties, 1, 0);
            tblCashRegister.Controls.Add(this.tblCRSettings, 1, 1);
            tblCashRegister.Controls.Add(this.cashDrawerChoosingControl, 0, 3);
            tblCashRegister.Controls.Add(this.checkCashDrawer, 0, 4);
            tblCashRegister.Name = "tblCashRegister";
            // 
            // labelCashNumber
            // 
            resources.ApplyResources(this.labelCashNumber, "labelCashNumber");
            this.labelCashNumber.Name = "labelCashNumber";
            // 
            // tableCashProperties
            // 
            resources.ApplyResources(this.tableCashProperties, "tableCashProperties");
            this.tableCashProperties.Controls.Add(this.spinCashNumber, 0, 0);
            this.tableCashProperties.Name = "tableCashProperties";
            // 
            // spinCashNumber
            // 
            resources.ApplyResources(this.spinCashNumber, "spinCashNumber");
            this.spinCashNumber.Name = "spinCashNumber";
            this.spinCashNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinCashNumber.Properties.DisplayFormat.FormatString = "d0";
            this.spinCashNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinCashNumber.Properties.EditFormat.FormatString = "d0";
            this.spinCashNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinCashNumber.Properties.IsFloatValue = false;
            this.spinCashNumber.Properties.Mask.EditMask = resources.GetString("spinCashNumber.Properties.Mask.EditMask");
            this.spinCashNumber.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.spinCashNumber.EditValueChanged += new System.EventHandler(this.spinCashNumber_EditValueChanged);
            this.spinCashNumber.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinCashNumber_EditValueChanging);
            // 
            // tblCRSettings
            // 
            resources.ApplyResources(this.tblCRSettings, "tblCRSettings");
            this.tblCRSettings.Controls.Add(this.checkNDS, 1, 0);
            this.tblCRSettings.Controls.Add(this.checkFullCheque, 0, 0);
            this.tblCRSettings.Name = "tblCRSettings";
            // 
            // checkNDS
            // 
            resources.ApplyResources(this.checkNDS, "checkNDS");
            this.checkNDS.Name = "checkNDS";
            this.checkNDS.Properties.Caption = resources.GetString("checkNDS.Properties.Caption");
            this.checkNDS.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
            // 
            // checkFullCheque
            // 
            resources.ApplyResources(this.checkFullCheque, "checkFullCheque");
            this.checkFullCheque.Name = "checkFullCheque";
            this.checkFullCheque.Properties.Caption = resources.GetString("checkFullCheque.Properties.Caption");
            this.checkFullCheque.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
            // 
            // cashDrawerChoosingControl
            // 
            this.cashDrawerChoosingControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cashDrawerChoosingControl.Appearance.BackColor")));
            this.cashDrawerChoosingControl.Appearance.Options.UseBackColor = true;
            this.cashDrawerChoosingControl.CashDrawerHolders = null;
            tblCashRegister.SetColumnSpan(this.cashDrawerChoosingControl, 2);
            resources.ApplyResources(this.cashDrawerChoosingControl, "cashDrawerChoosingControl");
            this.cashDrawerChoosingControl.Name = "cashDrawerChoosingControl";
            // 
            // checkCashDrawer
            // 
            resources.ApplyResources(this.checkCashDrawer, "checkCashDrawer");
            tblCashRegister.SetColumnSpan(this.checkCashDrawer, 2);
            this.checkCashDrawer.Name = "checkCashDrawer";
            this.checkCashDrawer.Properties.Caption = resources.GetString("checkCashDrawer.Properties.Caption");
            this.checkCashDrawer.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.xtraTabPageCashRegister;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageCashRegister,
            this.xtraTabPageScales});
            // 
            // xtraTabPageCashRegister
            // 
            this.xtraTabPageCashRegister.Controls.Add(tblCashRegister);
            this.xtraTabPageCashRegister.Name = "xtraTabPageCashRegister";
            resources.ApplyResources(this.xtraTabPageCashRegister, "xtraTabPageCashRegister");
            // 
            // xtraTabPageScales
            // 
            this.xtraTabPageScales.Controls.Add(this.tblCashNumber);
            this.xtraTabPageScales.Name = "xtraTabPageScales";
            resources.ApplyResources(this.xtraTabPageScales, "xtraTabPageScales");
            // 
            // tblCashNumber
            // 
            resources.ApplyResources(this.tblCashNumber, "tblCashNumber");
            this.tblCashNumber.Controls.Add(this.lblTerminal, 0, 0);
            this.tblCashNumber.Controls.Add(this.rcTerminal, 1, 0);
            this.tblCashNumber.Name = "tblCashNumber";
            // 
            // lblTerminal
            // 
            resources.ApplyResources(this.lblTerminal, "lblTerminal");
            this.lblTerminal.Name = "lblTerminal";
            // 
            // rcTerminal
            // 
            resources.ApplyResources(this.rcTerminal, "rcTerminal");
            this.rcTerminal.EnterMoveNextControl = true;
            this.rcTerminal.Name = "rcTerminal";
            this.rcTerminal.Properties.AddIfNotExists = false;
            this.rcTerminal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.rcTerminal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcTerminal.Properties.Buttons"))))});
            this.rcTerminal.Properties.CurrentObject = null;
            this.rcTerminal.Properties.DataModel = null;
            this.rcTerminal.Properties.DropDownRows = 8;
            this.rcTerminal.Properties.ExactNameDeletedITemsShow = true;
            this.rcTerminal.Properties.FirstColumnWidth = 20;
            this.rcTerminal.Properties.HotTrackItems = false;
            this.rcTerminal.Properties.ImmediatePopup = true;
            this.rcTerminal.Properties.NullText = resources.GetString("rcTerminal.Properties.NullText");
            this.rcTerminal.Properties.ShowAddButton = false;
            this.rcTerminal.Properties.ShowEditButton = false;
            this.rcTerminal.Properties.ShowFooter = false;
            this.rcTerminal.Properties.ShowHeader = false;
            this.rcTerminal.Properties.ShowPopupShadow = false;
            this.rcTerminal.Properties.SortData = false;
            this.rcTerminal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcTerminal.Properties.ValidateOnEnterKey = true;
            this.rcTerminal.EditValueChanged += new System.EventHandler(this.rcTerminal_EditValueChanged);
            // 
            // NullDeviceSheet
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("NullDeviceSheet.Appearance.BackColor")));
            this.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("NullDeviceSheet.Appearance.ForeColor")));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl);
            this.Name = "NullDeviceSheet";
            tblCashRegister.ResumeLayout(false);
            tblCashRegister.PerformLayout();
            this.tableCashProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinCashNumber.Properties)).EndInit();
            this.tblCRSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkNDS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFullCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCashDrawer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.xtraTabPageCashRegister.ResumeLayout(false);
            this.xtraTabPageCashRegister.PerformLayout();
            this.xtraTabPageScales.ResumeLayout(false);
            this.xtraTabPageScales.PerformLayout();
            this.tblCashNumber.ResumeLayout(false);
            this.tblCashNumber.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rcTerminal.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCashRegister;
        internal DevExpress.XtraEditors.LabelControl labelCashNumber;
        private System.Windows.Forms.TableLayoutPanel tableCashProperties;
        internal DevExpress.XtraEditors.SpinEdit spinCashNumber;
        internal System.Windows.Forms.TableLayoutPanel tblCRSettings;
        internal DevExpress.XtraEditors.CheckEdit checkNDS;
        internal DevExpress.XtraEditors.CheckEdit checkFullCheque;
        private Brarovo.UI.Common.CashDrawerChoosingControl cashDrawerChoosingControl;
        internal DevExpress.XtraEditors.CheckEdit checkCashDrawer;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageScales;
        private System.Windows.Forms.TableLayoutPanel tblCashNumber;
        private DevExpress.XtraEditors.LabelControl lblTerminal;
        internal Brarovo.UI.Common.BrarovoCompletion rcTerminal;
    }
}
