namespace Brarovo.Configuration
{
    partial class CashDrawerSheet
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
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashDrawerSheet));
            this.checkOutOfProc = new DevExpress.XtraEditors.CheckEdit();
            this.buttonRefreshCashDrawers = new DevExpress.XtraEditors.SimpleButton();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxNames = new DevExpress.XtraEditors.ComboBoxEdit();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkOutOfProc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxNames.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(this.checkOutOfProc, 1, 2);
            tableLayoutPanel1.Controls.Add(this.buttonRefreshCashDrawers, 1, 1);
            tableLayoutPanel1.Controls.Add(this.labelName, 0, 0);
            tableLayoutPanel1.Controls.Add(this.comboBoxNames, 1, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // checkOutOfProc
            // 
            resources.ApplyResources(this.checkOutOfProc, "checkOutOfProc");
            this.checkOutOfProc.Name = "checkOutOfProc";
            this.checkOutOfProc.Properties.Caption = resources.GetString("checkOutOfProc.Properties.Caption");
            this.checkOutOfProc.CheckedChanged += new System.EventHandler(this.checkOutOfProc_CheckedChanged);
            // 
            // buttonRefreshCashDrawers
            // 
            resources.ApplyResources(this.buttonRefreshCashDrawers, "buttonRefreshCashDrawers");
            this.buttonRefreshCashDrawers.Name = "buttonRefreshCashDrawers";
            this.buttonRefreshCashDrawers.Click += new System.EventHandler(this.buttonRefreshCashDrawers_Click);
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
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
            // CashDrawerSheet
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(tableLayoutPanel1);
            this.Name = "CashDrawerSheet";
            resources.ApplyResources(this, "$this");
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkOutOfProc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxNames.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonRefreshCashDrawers;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxNames;
        private DevExpress.XtraEditors.CheckEdit checkOutOfProc;



    }
}
