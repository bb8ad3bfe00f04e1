/*
 * Edits a group's instant-service options through one check box. ApplyModelToUi copies the group's
 * HidePrintedDeletedProducts flag into the box, and ApplyUiToModel copies it back. Any change of
 * the box raises Changed so the host can react.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;

namespace Brarovo.Configuration
{
  public class InstantServiceSetupPanel : XtraUserControl, IGroupServiceModeSetup
  {
    private IContainer components;
    private CheckEdit checkHidePrintedDeletedProducts;
    private GroupControl mainGroupBox;

    public event EventHandler Changed;

    public InstantServiceSetupPanel()
    {
      InitializeComponent();
    }

    public string Title
    {
      get { return mainGroupBox.Text; }
      set { mainGroupBox.Text = value; }
    }

    public void ApplyModelToUi(Group group)
    {
      checkHidePrintedDeletedProducts.Checked = group.HidePrintedDeletedProducts;
    }

    public void ApplyUiToModel(Group group)
    {
      group.HidePrintedDeletedProducts = checkHidePrintedDeletedProducts.Checked;
    }

    private void checkHidePrintedDeletedProducts_CheckedChanged(object sender, EventArgs e)
    {
      // The null test skips raising Changed when nothing has subscribed, which would otherwise
      // throw.
      if(Changed != null)
      {
        Changed(this, EventArgs.Empty);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if(disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      var resources = new ComponentResourceManager(typeof(InstantServiceSetupPanel));
      mainGroupBox = new GroupControl();
      checkHidePrintedDeletedProducts = new CheckEdit();
      ((ISupportInitialize) mainGroupBox).BeginInit();
      mainGroupBox.SuspendLayout();
      ((ISupportInitialize) checkHidePrintedDeletedProducts.Properties).BeginInit();
      SuspendLayout();
      //
      // mainGroupBox
      //
      resources.ApplyResources(mainGroupBox, "mainGroupBox");
      mainGroupBox.Controls.Add(checkHidePrintedDeletedProducts);
      mainGroupBox.Name = "mainGroupBox";
      //
      // checkHidePrintedDeletedProducts
      //
      resources.ApplyResources(checkHidePrintedDeletedProducts, "checkHidePrintedDeletedProducts");
      checkHidePrintedDeletedProducts.Name = "checkHidePrintedDeletedProducts";
      checkHidePrintedDeletedProducts.Properties.Caption = resources.GetString("checkHidePrintedDeletedProducts.Properties.Caption");
      checkHidePrintedDeletedProducts.CheckedChanged += checkHidePrintedDeletedProducts_CheckedChanged;
      //
      // InstantServiceSetupPanel
      //
      Controls.Add(mainGroupBox);
      Name = "InstantServiceSetupPanel";
      resources.ApplyResources(this, "$this");
      ((ISupportInitialize) mainGroupBox).EndInit();
      mainGroupBox.ResumeLayout(false);
      ((ISupportInitialize) checkHidePrintedDeletedProducts.Properties).EndInit();
      ResumeLayout(false);
    }
  }
}
