namespace Brarovo.Configuration
{
    partial class OPOSRegisterSheet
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
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OPOSRegisterSheet));
            this.cashDrawerChoosingControl = new Brarovo.UI.Common.CashDrawerChoosingControl();
            this.spinCashNumber = new DevExpress.XtraEditors.SpinEdit();
            this.labelCashNumber = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.checkPrintOrderNumber = new DevExpress.XtraEditors.CheckEdit();
            this.checkNDS = new DevExpress.XtraEditors.CheckEdit();
            this.checkFullCheque = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.editCodePage = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.buttonRefreshPrinters = new DevExpress.XtraEditors.SimpleButton();
            this.labelPrinterName = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxNames = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelCharCount = new DevExpress.XtraEditors.LabelControl();
            this.spinCharCount = new DevExpress.XtraEditors.SpinEdit();
            tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinCashNumber.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintOrderNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNDS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFullCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCodePage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxNames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCharCount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
            tableLayoutPanel.Controls.Add(this.cashDrawerChoosingControl, 0, 3);
            tableLayoutPanel.Controls.Add(this.spinCashNumber, 1, 2);
            tableLayoutPanel.Controls.Add(this.labelCashNumber, 0, 2);
            tableLayoutPanel.Controls.Add(this.tableLayoutPanel2, 1, 5);
            tableLayoutPanel.Controls.Add(this.labelControl1, 0, 8);
            tableLayoutPanel.Controls.Add(this.editCodePage, 1, 8);
            tableLayoutPanel.Controls.Add(this.buttonRefreshPrinters, 1, 1);
            tableLayoutPanel.Controls.Add(this.labelPrinterName, 0, 0);
            tableLayoutPanel.Controls.Add(this.comboBoxNames, 1, 0);
            tableLayoutPanel.Controls.Add(this.labelCharCount, 0, 10);
            tableLayoutPanel.Controls.Add(this.spinCharCount, 1, 10);
            tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // cashDrawerChoosingControl
            // 
            this.cashDrawerChoosingControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("cashDrawerChoosingControl.Appearance.BackColor")));
            this.cashDrawerChoosingControl.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.cashDrawerChoosingControl, "cashDrawerChoosingControl");
            this.cashDrawerChoosingControl.CashDrawerHolders = null;
            tableLayoutPanel.SetColumnSpan(this.cashDrawerChoosingControl, 2);
            this.cashDrawerChoosingControl.Name = "cashDrawerChoosingControl";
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
            MAX_CASH_NUMBER,
            0,
            0,
            0});
            this.spinCashNumber.EditValueChanged += new System.EventHandler(this.spinCashNumber_EditValueChanged);
            this.spinCashNumber.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinCashNumber_EditValueChanging);
            // 
            // labelCashNumber
            // 
            resources.ApplyResources(this.labelCashNumber, "labelCashNumber");
            this.labelCashNumber.Name = "labelCashNumber";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.checkPrintOrderNumber, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.checkNDS, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkFullCheque, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // checkPrintOrderNumber
            // 
            resources.ApplyResources(this.checkPrintOrderNumber, "checkPrintOrderNumber");
            this.checkPrintOrderNumber.Name = "checkPrintOrderNumber";
            this.checkPrintOrderNumber.Properties.Caption = resources.GetString("checkPrintOrderNumber.Properties.Caption");
            this.checkPrintOrderNumber.CheckedChanged += new System.EventHandler(this.checkPrintOrderNumber_CheckedChanged);
            // 
            // checkNDS
            // 
            resources.ApplyResources(this.checkNDS, "checkNDS");
            this.checkNDS.Name = "checkNDS";
            this.checkNDS.Properties.Caption = resources.GetString("checkNDS.Properties.Caption");
            this.checkNDS.CheckedChanged += new System.EventHandler(this.checkNDS_CheckedChanged);
            // 
            // checkFullCheque
            // 
            resources.ApplyResources(this.checkFullCheque, "checkFullCheque");
            this.checkFullCheque.Name = "checkFullCheque";
            this.checkFullCheque.Properties.Caption = resources.GetString("checkFullCheque.Properties.Caption");
            this.checkFullCheque.CheckedChanged += new System.EventHandler(this.checkFullCheque_CheckedChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // editCodePage
            // 
            this.editCodePage.AllowNegativNumber = true;
            this.editCodePage.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
            resources.ApplyResources(this.editCodePage, "editCodePage");
            this.editCodePage.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.editCodePage.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.editCodePage.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.editCodePage.Name = "editCodePage";
            this.editCodePage.Properties.AllowNegativNumber = true;
            this.editCodePage.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editCodePage.Properties.Appearance.BackColor")));
            this.editCodePage.Properties.Appearance.Options.UseBackColor = true;
            this.editCodePage.Properties.ClearValueOnProprtiesChange = false;
            this.editCodePage.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.editCodePage.Properties.ErrorCaption = resources.GetString("editCodePage.Properties.ErrorCaption");
            this.editCodePage.Properties.ErrorMessage = resources.GetString("editCodePage.Properties.ErrorMessage");
            this.editCodePage.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.editCodePage.Properties.MaxLength = 100;
            this.editCodePage.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.editCodePage.Properties.SelectAllOnEnter = true;
            this.editCodePage.SelectAllOnEnter = true;
            this.editCodePage.EditValueChanged += new System.EventHandler(this.editCodePage_EditValueChanged);
            // 
            // buttonRefreshPrinters
            // 
            resources.ApplyResources(this.buttonRefreshPrinters, "buttonRefreshPrinters");
            this.buttonRefreshPrinters.Name = "buttonRefreshPrinters";
            this.buttonRefreshPrinters.Click += new System.EventHandler(this.buttonRefreshPrinters_Click);
            // 
            // labelPrinterName
            // 
            resources.ApplyResources(this.labelPrinterName, "labelPrinterName");
            this.labelPrinterName.Name = "labelPrinterName";
            // 
            // comboBoxNames
            // 
            resources.ApplyResources(this.comboBoxNames, "comboBoxNames");
            this.comboBoxNames.Name = "comboBoxNames";
            this.comboBoxNames.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxNames.Properties.Buttons"))))});
            this.comboBoxNames.Properties.Sorted = true;
            this.comboBoxNames.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxNames.EditValueChanged += new System.EventHandler(this.comboBoxNames_EditValueChanged);
            // 
            // labelCharCount
            // 
            resources.ApplyResources(this.labelCharCount, "labelCharCount");
            this.labelCharCount.Name = "labelCharCount";
            // 
            // spinCharCount
            // 
            resources.ApplyResources(this.spinCharCount, "spinCharCount");
            this.spinCharCount.Name = "spinCharCount";
            this.spinCharCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinCharCount.Properties.DisplayFormat.FormatString = "d0";
            this.spinCharCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinCharCount.Properties.EditFormat.FormatString = "d0";
            this.spinCharCount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinCharCount.Properties.IsFloatValue = false;
            this.spinCharCount.Properties.Mask.EditMask = resources.GetString("spinCharCount.Properties.Mask.EditMask");
            this.spinCharCount.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinCharCount.Properties.MinValue = new decimal(new int[] {
            19,
            0,
            0,
            0});
            this.spinCharCount.EditValueChanged += new System.EventHandler(this.spinCharCount_EditValueChanged);
            // 
            // OPOSRegisterSheet
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("OPOSRegisterSheet.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(tableLayoutPanel);
            this.Name = "OPOSRegisterSheet";
            resources.ApplyResources(this, "$this");
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinCashNumber.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintOrderNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNDS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFullCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCodePage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxNames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCharCount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelPrinterName;
        private DevExpress.XtraEditors.SimpleButton buttonRefreshPrinters;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxNames;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        internal Brarovo.Framework.UI.Common.BrarovoTextEdit editCodePage;
        internal System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        internal DevExpress.XtraEditors.CheckEdit checkNDS;
        internal DevExpress.XtraEditors.CheckEdit checkFullCheque;
        internal DevExpress.XtraEditors.LabelControl labelCharCount;
        internal DevExpress.XtraEditors.SpinEdit spinCharCount;
        internal DevExpress.XtraEditors.LabelControl labelCashNumber;
        internal DevExpress.XtraEditors.SpinEdit spinCashNumber;
        private Brarovo.UI.Common.CashDrawerChoosingControl cashDrawerChoosingControl;
        internal DevExpress.XtraEditors.CheckEdit checkPrintOrderNumber;
    }
}
