using System;

namespace Brarovo.Configuration
{
  partial class DialogAddSection
  {
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton buttonOk;
    private DevExpress.XtraEditors.ListBoxControl listBoxGroups;
    private DevExpress.XtraEditors.LabelControl lblText;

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

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogAddSection));
      this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
      DevExpress.XtraEditors.SimpleButton buttonCancel = new DevExpress.XtraEditors.SimpleButton();
      this.listBoxGroups = new DevExpress.XtraEditors.ListBoxControl();
      this.lblText = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.listBoxGroups)).BeginInit();
      this.SuspendLayout();
      // 
      // buttonCancel
      // 
      buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(buttonCancel, "buttonCancel");
      buttonCancel.Name = "buttonCancel";
      // 
      // buttonOk
      // 
      this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      resources.ApplyResources(this.buttonOk, "buttonOk");
      this.buttonOk.Name = "buttonOk";
      // 
      // listBoxGroups
      // 
      resources.ApplyResources(this.listBoxGroups, "listBoxGroups");
      this.listBoxGroups.Name = "listBoxGroups";
      this.listBoxGroups.SelectedIndexChanged += new System.EventHandler(this.listBoxGroups_SelectedIndexChanged);
      // 
      // lblText
      // 
      resources.ApplyResources(this.lblText, "lblText");
      this.lblText.Name = "lblText";
      // 
      // DialogAddSection
      // 
      this.AcceptButton = this.buttonOk;
      resources.ApplyResources(this, "$this");
      this.CancelButton = buttonCancel;
      this.ControlBox = false;
      this.Controls.Add(this.lblText);
      this.Controls.Add(this.listBoxGroups);
      this.Controls.Add(buttonCancel);
      this.Controls.Add(this.buttonOk);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DialogAddSection";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      ((System.ComponentModel.ISupportInitialize)(this.listBoxGroups)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
