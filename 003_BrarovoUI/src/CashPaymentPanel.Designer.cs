namespace Brarovo.UI {
  partial class CashPaymentPanel {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashPaymentPanel));
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.chkFiscalType = new DevExpress.XtraEditors.CheckEdit();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkFiscalType.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
      this.tableLayoutPanel1.Controls.Add(this.chkFiscalType, 1, 1);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      // 
      // chkFiscalType
      // 
      resources.ApplyResources(this.chkFiscalType, "chkFiscalType");
      this.chkFiscalType.Name = "chkFiscalType";
      this.chkFiscalType.Properties.Caption = resources.GetString("chkFiscalType.Properties.Caption");
      this.chkFiscalType.Properties.ReadOnly = true;
      // 
      // CashPaymentPanel
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tableLayoutPanel1);
      this.Name = "CashPaymentPanel";
      this.tableLayoutPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.chkFiscalType.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private DevExpress.XtraEditors.CheckEdit chkFiscalType;
  }
}
