/*
 * Dialog that creates or edits a discount's name, its cheque text and its
 * apply-before-excluded-VAT flag. Its controls are bound to the supplied model through a binding
 * source. Save first validates the model. If the model has no discount type yet, it asks the
 * discount service to create one. Otherwise it copies the edited values onto the existing type and
 * sends an update. The form closes with OK only after the service call succeeds.
 */
using System;
using System.Windows.Forms;
using Brarovo.UI.Common.Helpers;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.GUI;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Validation;
#pragma warning disable 618

namespace Brarovo.UI.MidaRex {
  /// <summary>
  /// Форма ввода/изменения льготы
  /// </summary>
  public class DiscountEditForm : Form {
    /// <summary>
    /// Конструктор
    /// </summary>
    public DiscountEditForm(DiscountEditModel model) {
      this.model = model;
      InitializeComponent();

      // The resource title is a format string whose placeholder is filled here, after
      // InitializeComponent has applied resources.
      this.Text = String.Format(this.Text, "braratroCard");

      // Replaces the design-time type with the real model instance, so the OnPropertyChanged
      // bindings write edits straight into the model.
      this.bindingSource.DataSource = model;
    }

    /// <summary>
    /// Обработчик нажатия кнопки "Сохранить".
    /// </summary>
    private void saveSimpleButton_Click(object sender, EventArgs e) {
      var info = this.model.ValidateData();
      // Only Critical errors block saving; weaker error types fall through to the service call.
      if (info.ErrorType == DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical) {
        GuiUtil.ShowErrorMessage(this, info.ErrorText);
        return;
      }

      if (this.model.DiscountType == null) {
        AsyncCallHelper<DiscountCardType> call = new AsyncCallHelper<DiscountCardType>(MainFormInstance.MainForm);

        var serviceCall = ServiceClientFactory.DiscountService.CreateMidaRexDiscount(model.DiscountName, model.TextInCheque, model.ApplyBeforeExcludedVat);
        // If the call fails, the method returns, the form stays open and DiscountType stays null.
        if (call.Call(serviceCall))
          model.DiscountType = call.Value;
        else 
          return;
      } else {
        // The existing type is changed in memory before the update call, so these values remain on
        // it even if the update fails.
        this.model.DiscountType.NameLocal = this.model.DiscountName;
        this.model.DiscountType.ShortName = new LocalizableValue(this.model.TextInCheque);
        this.model.DiscountType.ApplyBeforeExcludedVat = this.model.ApplyBeforeExcludedVat;

        AsyncCallHelper<DiscountCardType> updateCall = new AsyncCallHelper<DiscountCardType>(MainFormInstance.MainForm);
        var updateServiceCall = ServiceClientFactory.DiscountService.UpdateDiscountType(new ByValue<DiscountType>(this.model.DiscountType));
        if (!updateCall.Call<DiscountServiceResult>(updateServiceCall))
          return;
      }

      // Setting DialogResult tells the caller that the save succeeded; Cancel gets its result from
      // the button's DialogResult instead.
      this.DialogResult = DialogResult.OK;
      this.Close();
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscountEditForm));
      this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
      this.bindingSource = new System.Windows.Forms.BindingSource();
      this.nameLabel = new System.Windows.Forms.Label();
      this.nameInCheckLabel = new System.Windows.Forms.Label();
      this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
      this.cancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
      this.saveSimpleButton = new DevExpress.XtraEditors.SimpleButton();
      this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
      this.checkEditApplyBeforeExcludedVat = new DevExpress.XtraEditors.CheckEdit();
      ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditApplyBeforeExcludedVat.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // textEdit1
      // 
      this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "DiscountName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource, "NamesEnabled", true));
      resources.ApplyResources(this.textEdit1, "textEdit1");
      this.textEdit1.Name = "textEdit1";
      // 
      // bindingSource
      // 
      this.bindingSource.DataSource = typeof(DiscountEditModel);
      // 
      // nameLabel
      // 
      resources.ApplyResources(this.nameLabel, "nameLabel");
      this.nameLabel.Name = "nameLabel";
      // 
      // nameInCheckLabel
      // 
      resources.ApplyResources(this.nameInCheckLabel, "nameInCheckLabel");
      this.nameInCheckLabel.Name = "nameInCheckLabel";
      // 
      // textEdit2
      // 
      this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "TextInCheque", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource, "NamesEnabled", true));
      resources.ApplyResources(this.textEdit2, "textEdit2");
      this.textEdit2.Name = "textEdit2";
      // 
      // cancelSimpleButton
      // 
      this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.cancelSimpleButton, "cancelSimpleButton");
      this.cancelSimpleButton.Name = "cancelSimpleButton";
      // 
      // saveSimpleButton
      // 
      resources.ApplyResources(this.saveSimpleButton, "saveSimpleButton");
      this.saveSimpleButton.Name = "saveSimpleButton";
      this.saveSimpleButton.Click += new System.EventHandler(this.saveSimpleButton_Click);
      // 
      // dxErrorProvider
      // 
      this.dxErrorProvider.ContainerControl = this;
      this.dxErrorProvider.DataSource = this.bindingSource;
      // 
      // checkEditApplyBeforeExcludedVat
      // 
      this.checkEditApplyBeforeExcludedVat.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "ApplyBeforeExcludedVat", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.checkEditApplyBeforeExcludedVat, "checkEditApplyBeforeExcludedVat");
      this.checkEditApplyBeforeExcludedVat.Name = "checkEditApplyBeforeExcludedVat";
      this.checkEditApplyBeforeExcludedVat.Properties.Caption = resources.GetString("checkEditApplyBeforeExcludedVat.Properties.Caption");
      // 
      // DiscountEditForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.checkEditApplyBeforeExcludedVat);
      this.Controls.Add(this.saveSimpleButton);
      this.Controls.Add(this.cancelSimpleButton);
      this.Controls.Add(this.textEdit2);
      this.Controls.Add(this.nameInCheckLabel);
      this.Controls.Add(this.nameLabel);
      this.Controls.Add(this.textEdit1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Name = "DiscountEditForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditApplyBeforeExcludedVat.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private readonly DiscountEditModel model;
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.TextEdit textEdit1;
    private System.Windows.Forms.Label nameLabel;
    private System.Windows.Forms.Label nameInCheckLabel;
    private DevExpress.XtraEditors.TextEdit textEdit2;
    private DevExpress.XtraEditors.SimpleButton cancelSimpleButton;
    private DevExpress.XtraEditors.SimpleButton saveSimpleButton;
    private System.Windows.Forms.BindingSource bindingSource;
    private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
    private DevExpress.XtraEditors.CheckEdit checkEditApplyBeforeExcludedVat;
  }
}
