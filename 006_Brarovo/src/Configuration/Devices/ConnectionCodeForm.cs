/*
 * Modal dialog that shows a connection code in a centered, read-only text box and is closed with
 * its OK button, which is also the accept button and returns DialogResult.OK; the form has no
 * control box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Brarovo.Configuration.Devices
{
  /// <summary>
  /// Форма для отображения кода подключения.
  /// </summary>
  public class ConnectionCodeForm : DevExpress.XtraEditors.XtraForm
  {
	  private IContainer components;
	  private DevExpress.XtraEditors.SimpleButton sbOk;
    private DevExpress.XtraEditors.TextEdit textEditCode;
    private DevExpress.XtraEditors.LabelControl labelCodeView;
    private DevExpress.XtraEditors.LabelControl labelInstruction;

        /// <summary>
        /// Создает новый экземпляр класса.
        /// </summary>
        /// <param name="code"> Код подключения.</param>
	  public ConnectionCodeForm(string code)
	  {
      if (code == null)
        throw new ArgumentNullException("code");
      InitializeComponent();
      // Must run after InitializeComponent, since that is where both label texts are loaded from
      // resources; their format placeholders are then filled with the same literal.
      labelCodeView.Text = String.Format(labelCodeView.Text, "braratroFront");
      labelInstruction.Text = String.Format(labelInstruction.Text, "braratroFront");
      textEditCode.Text = code;
	  }

	  protected override void Dispose(bool disposing)
	  {
		  if (disposing && components != null)
		  {
			  components.Dispose();
		  }
		  base.Dispose(disposing);
	  }

	  private void InitializeComponent()
	  {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionCodeForm));
        this.labelCodeView = new DevExpress.XtraEditors.LabelControl();
        this.labelInstruction = new DevExpress.XtraEditors.LabelControl();
        this.sbOk = new DevExpress.XtraEditors.SimpleButton();
        this.textEditCode = new DevExpress.XtraEditors.TextEdit();
        ((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // labelCodeView
        // 
        resources.ApplyResources(this.labelCodeView, "labelCodeView");
        this.labelCodeView.Name = "labelCodeView";
        // 
        // labelInstruction
        // 
        resources.ApplyResources(this.labelInstruction, "labelInstruction");
        this.labelInstruction.Name = "labelInstruction";
        // 
        // sbOk
        // 
        this.sbOk.DialogResult = System.Windows.Forms.DialogResult.OK;
        resources.ApplyResources(this.sbOk, "sbOk");
        this.sbOk.Name = "sbOk";
        // 
        // textEditCode
        // 
        resources.ApplyResources(this.textEditCode, "textEditCode");
        this.textEditCode.Name = "textEditCode";
        this.textEditCode.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditCode.Properties.Appearance.Font")));
        this.textEditCode.Properties.Appearance.Options.UseFont = true;
        this.textEditCode.Properties.Appearance.Options.UseTextOptions = true;
        this.textEditCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.textEditCode.Properties.HideSelection = false;
        this.textEditCode.Properties.ReadOnly = true;
        // 
        // ConnectionCodeForm
        // 
        this.AcceptButton = this.sbOk;
        resources.ApplyResources(this, "$this");
        this.ControlBox = false;
        this.Controls.Add(this.labelInstruction);
        this.Controls.Add(this.labelCodeView);
        this.Controls.Add(this.textEditCode);
        this.Controls.Add(this.sbOk);
        this.Name = "ConnectionCodeForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        ((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
  }
}
