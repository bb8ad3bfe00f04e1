using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor
{
  partial class ChangeDeliveryTimeForm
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeDeliveryTimeForm));
      this.rgChangeDeliveryTimeMode = new DevExpress.XtraEditors.RadioGroup();
      this.seAddMinutes = new DevExpress.XtraEditors.SpinEdit();
      this.teSetTime = new DevExpress.XtraEditors.TimeEdit();
      this.btnAccept = new DevExpress.XtraEditors.SimpleButton();
      this.btnCacncel = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.lblSelectedRowsCount = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.rgChangeDeliveryTimeMode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.seAddMinutes.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teSetTime.Properties)).BeginInit();
      this.SuspendLayout();
      //
      // rgChangeDeliveryTimeMode
      //
      resources.ApplyResources(this.rgChangeDeliveryTimeMode, "rgChangeDeliveryTimeMode");
      this.rgChangeDeliveryTimeMode.Name = "rgChangeDeliveryTimeMode";
      this.rgChangeDeliveryTimeMode.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("rgChangeDeliveryTimeMode.Properties.Appearance.BackColor")));
      this.rgChangeDeliveryTimeMode.Properties.Appearance.Options.UseBackColor = true;
      this.rgChangeDeliveryTimeMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.rgChangeDeliveryTimeMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rgChangeDeliveryTimeMode.Properties.Items"), resources.GetString("rgChangeDeliveryTimeMode.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rgChangeDeliveryTimeMode.Properties.Items2"), resources.GetString("rgChangeDeliveryTimeMode.Properties.Items3"))});
      this.rgChangeDeliveryTimeMode.SelectedIndexChanged += new System.EventHandler(this.rgChangeDeliveryTimeMode_SelectedIndexChanged);
      // 
      // seAddMinutes
      // 
      resources.ApplyResources(this.seAddMinutes, "seAddMinutes");
      this.seAddMinutes.Name = "seAddMinutes";
      this.seAddMinutes.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.seAddMinutes.Properties.Appearance.Options.UseTextOptions = true;
      this.seAddMinutes.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.seAddMinutes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seAddMinutes.Properties.Buttons"))))});
      this.seAddMinutes.Properties.IsFloatValue = false;
      this.seAddMinutes.Properties.Mask.EditMask = resources.GetString("seAddMinutes.Properties.Mask.EditMask");
      this.seAddMinutes.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.seAddMinutes.Properties.MinValue = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
      // 
      // teSetTime
      // 
      resources.ApplyResources(this.teSetTime, "teSetTime");
      this.teSetTime.Name = "teSetTime";
      this.teSetTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("teSetTime.Properties.Buttons"))))});
      this.teSetTime.Properties.DisplayFormat.FormatString = "HH:mm";
      this.teSetTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.teSetTime.Properties.EditFormat.FormatString = "HH:mm";
      this.teSetTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.teSetTime.Properties.Mask.EditMask = resources.GetString("teSetTime.Properties.Mask.EditMask");
      // 
      // btnAccept
      //
      this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
      resources.ApplyResources(this.btnAccept, "btnAccept");
      this.btnAccept.Name = "btnAccept";
      this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
      // 
      // btnCacncel
      // 
      this.btnCacncel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.btnCacncel, "btnCacncel");
      this.btnCacncel.Name = "btnCacncel";
      // 
      // labelControl1
      // 
      resources.ApplyResources(this.labelControl1, "labelControl1");
      this.labelControl1.Name = "labelControl1";
      // 
      // lblSelectedRowsCount
      // 
      resources.ApplyResources(this.lblSelectedRowsCount, "lblSelectedRowsCount");
      this.lblSelectedRowsCount.Name = "lblSelectedRowsCount";
      // 
      // ChangeDeliveryTimeForm
      // 
      this.AcceptButton = this.btnAccept;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCacncel;
      this.Controls.Add(this.lblSelectedRowsCount);
      this.Controls.Add(this.btnCacncel);
      this.Controls.Add(this.btnAccept);
      this.Controls.Add(this.teSetTime);
      this.Controls.Add(this.labelControl1);
      this.Controls.Add(this.seAddMinutes);
      this.Controls.Add(this.rgChangeDeliveryTimeMode);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ChangeDeliveryTimeForm";
      this.ShowIcon = false;
      ((System.ComponentModel.ISupportInitialize)(this.rgChangeDeliveryTimeMode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.seAddMinutes.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teSetTime.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private DevExpress.XtraEditors.RadioGroup rgChangeDeliveryTimeMode;
    private DevExpress.XtraEditors.SpinEdit seAddMinutes;
    private DevExpress.XtraEditors.TimeEdit teSetTime;
    private DevExpress.XtraEditors.SimpleButton btnAccept;
    private DevExpress.XtraEditors.SimpleButton btnCacncel;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl lblSelectedRowsCount;
  }
}
