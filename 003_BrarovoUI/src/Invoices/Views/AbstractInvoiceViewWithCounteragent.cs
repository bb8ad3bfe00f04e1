/*
 * Adds a counteragent picker to the invoice header and keeps the counteragent-dependent completion
 * models and grid columns in step with it. Whenever the counteragent or the counteragent type
 * changes, AssignDataModels rebuilds the models and SetViewEnabled recomputes what is editable.
 * The product models read the current counteragent, default store and focused record when they are
 * built. A store change clears a counteragent not visible for that store. When the controller is
 * not automatic, a validator requires a counteragent.
 */
#region

using System;
using System.Collections.Generic;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;

using DevExpress.XtraGrid;
using DevExpress.XtraLayout;

using Brarovo.Common;
using Brarovo.UI.Validation;
using Brarovo.UI.Validation.ControlValidation;

using IInvoiceCounteragentView = Brarovo.UI.Invoices.Views.IInvoiceCounteragentView;
using ThreadingControlExtensions = Brarovo.UI.Common.ThreadingControlExtensions;
#endregion

namespace Brarovo.UI.Invoices.Views {
  /// <summary>
  /// Базовая форма накладной с контрагентом
  /// </summary>
  public class AbstractInvoiceViewWithCounteragent : AbstractInvoiceView, IInvoiceCounteragentView {
    /// <summary>
    /// Designer container; Dispose frees it only when it was created.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Конструктор
    /// </summary>
    protected AbstractInvoiceViewWithCounteragent() {
      InitializeComponent();
    }

    /// <summary>
    /// Null when the base controller is not of this type; the validator and the product filters
    /// below use it without a null check.
    /// </summary>
    private AbstractInvoiceControllerCounteragentProducts Controller {
      get { return controller as AbstractInvoiceControllerCounteragentProducts; }
    }

    #region Реализация IInvoiceCounteragentView

    /// <summary>
    /// Контрагент
    /// </summary>
    protected User Counteragent {
      // Null both when the editor is empty and when it holds something that is not a User.
      get { return completionCounteragent.EditValue as User; }
      set { completionCounteragent.EditValue = value; }
    }
    #endregion

    #region Overrides of AbstractInvoiceView

    /// <inheritdoc/>
    protected override void SetInitialHeaderLayout() {
      base.SetInitialHeaderLayout();
      // With this set, clearing the editor writes null to the bound source. The line expects an
      // EditValue binding to already exist on the editor.
      completionCounteragent.DataBindings["EditValue"].DataSourceNullValue = null;
      // Table cell arguments are column then row, so the label goes in column 2 and the editor in
      // column 3 of row 0.
      headerLayoutPanel.Controls.Add(completionCounteragent, 3, 0);
      headerLayoutPanel.Controls.Add(labelCounteragent, 2, 0);
    }

    /// <inheritdoc/>
    protected override void SetViewEnabled() {
      base.SetViewEnabled();
      completionCounteragent.Enabled = IsViewEditable;
      // Clipboard and delete menus need both an editable view and a chosen counteragent, so they
      // stay hidden until one is picked.
      gridInvoice.ShowClipboardMenu = gridInvoice.ShowDeleteMenuItem = IsViewEditable && Counteragent != null;
    }

    /// <inheritdoc/>
    protected override void AssignDataModels() {
      // This runs again on every counteragent or type change, so each model below is rebuilt from
      // the current state.
      base.AssignDataModels();
      completionCounteragent.Properties.DataModel = GetCounterAgentDataModel();
      // Null while no counteragent is set, leaving the supplier product editor without a model.
      brarovoCompletionSupplierProduct.DataModel = GetCounteragentProductDataModel();
      brarovoCompletionSupplierProductCode.DataModel = GetCounteragentProductCodeDataModel();
      completionInvoiceProduct.DataModel.AddHardFilter(ThreadingControlExtensions.DefaultRoundingServiceFilter);
      completionInvoiceProductCode.DataModel.AddHardFilter(ThreadingControlExtensions.DefaultRoundingServiceFilter);

      // A fresh type model is created on each call.
      completionSupplierType.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateCounteragentType();
    }

    /// <inheritdoc/>
    public override void SubscribeToEvents() {
      base.SubscribeToEvents();
      // Every subscription here must have a matching unsubscription in UnsubscribeFromEvents, or a
      // handler could be attached twice.
      completionCounteragent.EditValueChanged += CompletionCounteragent_EditValueChanhed;
      brarovoCompletionSupplierProduct.EditValueChanged += CompletionSupplierProduct_EditValueChanged;
      brarovoCompletionSupplierProductCode.EditValueChanged += CompletionSupplierProductCode_EditValueChanged;
      completionDefaultStore.EditValueChanged += CompletionDefaultStore_EditValueChanged;
      completionSupplierType.EditValueChanged += completionSupplierType_EditValueChanged;
    }

    /// <inheritdoc/>
    public override void UnsubscribeFromEvents() {
      base.UnsubscribeFromEvents();
      completionCounteragent.EditValueChanged -= CompletionCounteragent_EditValueChanhed;
      brarovoCompletionSupplierProduct.EditValueChanged -= CompletionSupplierProduct_EditValueChanged;
      brarovoCompletionSupplierProductCode.EditValueChanged -= CompletionSupplierProductCode_EditValueChanged;
      completionDefaultStore.EditValueChanged -= CompletionDefaultStore_EditValueChanged;
      completionSupplierType.EditValueChanged -= completionSupplierType_EditValueChanged;
    }

    /// <inheritdoc/>
    protected override void SetInitialGridViewLayout() {
      base.SetInitialGridViewLayout();
      // Both supplier product bands follow one configuration flag. When it is off, the invoice's
      // own product bands take captions from resources instead.
      gridBandSupplerProductName.Visible = gridBandSupplierProductCode.Visible = Brarovo.Common.Config.UseSupplierProducts;

      if (!Brarovo.Common.Config.UseSupplierProducts) {
        gridBandInvoiceProductCode.Caption = Resources.InvoiceFormControlItemCode;
        gridBandProduct.Caption = Resources.InvoiceFormControlProductName;
      }

      // The supplier code column is excluded from clipboard copy and paste, while the supplier
      // name column takes part in both.
      columnSupplierProductCode.AllowCopy = false;
      columnSupplierProductCode.AllowPaste = false;
      columnSupplierProduct.AllowCopy = columnSupplierProduct.AllowPaste = true;

      columnSupplierProduct.BoundedDataId = "SupplierProduct";
    }

    /// <inheritdoc/>
    protected override List<IShownEditorRule> GetShowingEditorRules() {
      var rules = base.GetShowingEditorRules();
      //для проказения редакторов для колонок с товарами контрагента
      rules.Add(new CounteragentProductsShowingProcessor(
                                                         () => Counteragent,
                                                         new List<GridColumn> { columnSupplierProduct, columnSupplierProductCode }));
      return rules;
    }

    /// <inheritdoc/>
    protected override List<ControlValidatorWithOptions> GetControlValidators() {
      var validators = base.GetControlValidators();
      // Only a non-automatic controller requires a counteragent; the check runs on any invoice
      // change.
      if (!Controller.IsAutomatic) {
        validators.Add(new ControlValidatorWithOptions(
                                                       new ControlValidatorValueNotNull(completionCounteragent, errorProvider, Resources.AbstractInvoiceViewWithCounteragentSetCounteragentValue),
                                                       Brarovo.UI.Validation.ValidateOn.AnyInvoiceChange));
      }
      return validators;
    }

    /// <summary>
    /// При изменении контрагента
    /// </summary>
    protected virtual void OnCounteragentChanged() {
      // Models go first so that SetViewEnabled sees the new counteragent and decides the clipboard
      // and delete menus from it.
      AssignDataModels();
      SetViewEnabled();
    }
    #endregion


    /// <summary>
    /// При изменении типа контрагента.
    /// </summary>
    protected virtual void OnSupplierTypeChanged() {
      // Clearing through the property goes through the editor, so the counteragent change handler
      // can run as well before the models are rebuilt here.
      Counteragent = null;
      AssignDataModels();
    }

    #region Обработчики событий

    private void CompletionSupplierProductCode_EditValueChanged(object sender, EventArgs e) {
      // Commits the chosen value to the grid row at once instead of waiting for the editor to lose
      // focus.
      gridViewInvoice.PostEditor();
    }

    private void CompletionCounteragent_EditValueChanhed(object sender, EventArgs e) {
      OnCounteragentChanged();
    }

    private void CompletionDefaultStore_EditValueChanged(object sender, EventArgs e) {
      var counteragent = completionCounteragent.EditValue as User;
      // A counteragent not visible for the newly chosen store is dropped. That change in turn
      // raises the counteragent handler.
      if (!UserHelper.IsVisibleForStore(counteragent, completionDefaultStore.EditValue as Store)) {
        completionCounteragent.EditValue = null;
      }
    }

    private void completionSupplierType_EditValueChanged(object sender, EventArgs e) {
      OnSupplierTypeChanged();
    }

    private void CompletionSupplierProduct_EditValueChanged(object sender, EventArgs e) {
      gridViewInvoice.PostEditor();
    }
    #endregion

    #region Генерация модели комплиценции контрагента

    /// <summary>
    /// Получить модель контрагентов
    /// </summary>
    protected virtual UserCompletionModel GetCounterAgentDataModel() {
      var model = BrarovoCompletionModels.INSTANCE.CreateSupplier();
      // The filter reads the store editor each time it is applied, so it follows later store
      // changes without a rebuild.
      model.AddSoftFilter(string.Empty, supplier => UserHelper.IsVisibleForStore(supplier, completionDefaultStore.EditValue as Store));
      return model;
    }

    /// <summary>
    /// Получить модель товара контрагента
    /// </summary>
    protected virtual OuterProductCompletionModel GetCounteragentProductDataModel() {
      if (completionCounteragent.EditValue != null) {
        var model = BrarovoCompletionModels.INSTANCE.CreateOuterProducts();
        // Offered supplier products are limited to those the controller accepts.
        model.AddSoftFilter("", prod => Controller.CheckSupplierProduct(prod));
        return model;
      }
      return null;
    }

    /// <summary>
    /// Получить модель товаров контрагента с кодом
    /// </summary>
    protected virtual OuterProductCompletionModel GetCounteragentProductCodeDataModel() {
      OuterProductCompletionModel outerModel;
      // With a counteragent and a focused row that has a product, the model is built for that
      // product. With a counteragent only, a general model is built. Without one, null is
      // returned.
      if (Counteragent != null && FocusedRecord != null && FocusedRecord.InvoiceProduct != null) {
        outerModel = BrarovoCompletionModels.INSTANCE.CreateOuterProductWithCode(FocusedRecord.InvoiceProduct);
      }
      else if (Counteragent != null) {
        outerModel = BrarovoCompletionModels.INSTANCE.CreateOuterProductWithCode();
      }
      else return null;
      // Guards against the factory returning no model before the filter is attached.
      if (outerModel != null) {
        outerModel.AddSoftFilter("", prod => Controller.CheckSupplierProduct(prod));
      }
      return outerModel;
    }
    #endregion

    /// <summary>
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing) {
      // Disposing is false when called from a finalizer, so managed components are released only
      // on explicit disposal; the base call always runs.
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Конструктор

    /// <summary>
    /// Требуемый метод для поддержки конструктора — не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    protected void InitializeComponent() {
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(AbstractInvoiceViewWithCounteragent));
      ((System.ComponentModel.ISupportInitialize)(this.completionInvoiceProduct)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.completionInvoiceProductSize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionSupplierProductCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionSupplierProduct)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboContainerType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditPackageAmount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditInCount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.completionStore)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditPrice)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboPriceM)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDiscount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditNds)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditNDSSum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditRecordSum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboInCountM)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboSupName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.supplierProductLookUpEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.completionCounteragent.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupIncomingInvoice.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupContainerIncomingInvoiceChooser)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.completionAccountTo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGridData)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceData)).BeginInit();
      this.SuspendLayout();
      // 
      // headerPanel
      // 
      this.headerPanel.Appearance.ForeColor = System.Drawing.Color.Black;
      this.headerPanel.Appearance.Options.UseForeColor = true;
      this.invoiceToolTip.SetSuperTip(this.headerPanel, null);
      // 
      // bottomPanel
      // 
      this.bottomPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.bottomPanel.Appearance.Options.UseBackColor = true;
      this.invoiceToolTip.SetSuperTip(this.bottomPanel, null);
      // 
      // repositoryItemBrarovoTextEditPackageAmount
      // 
      this.repositoryItemBrarovoTextEditPackageAmount.DisplayFormat.FormatString = "n3";
      this.repositoryItemBrarovoTextEditPackageAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.repositoryItemBrarovoTextEditPackageAmount.EditFormat.FormatString = "n3";
      this.repositoryItemBrarovoTextEditPackageAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.repositoryItemBrarovoTextEditPackageAmount.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditPackageAmount.Mask.EditMask");
      this.repositoryItemBrarovoTextEditPackageAmount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEditPackageAmount.Mask.MaskType")));
      // 
      // repositoryItemBrarovoTextEditInCount
      // 
      this.repositoryItemBrarovoTextEditInCount.DisplayFormat.FormatString = "n3";
      this.repositoryItemBrarovoTextEditInCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.repositoryItemBrarovoTextEditInCount.EditFormat.FormatString = "n3";
      this.repositoryItemBrarovoTextEditInCount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.repositoryItemBrarovoTextEditInCount.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditInCount.Mask.EditMask");
      this.repositoryItemBrarovoTextEditInCount.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEditInCount.Mask.MaskType")));
      // 
      // repositoryItemBrarovoTextEditPrice
      // 
      this.repositoryItemBrarovoTextEditPrice.DisplayFormat.FormatString = "n2";
      this.repositoryItemBrarovoTextEditPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.repositoryItemBrarovoTextEditPrice.EditFormat.FormatString = "n2";
      this.repositoryItemBrarovoTextEditPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.repositoryItemBrarovoTextEditPrice.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditPrice.Mask.EditMask");
      this.repositoryItemBrarovoTextEditPrice.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEditPrice.Mask.MaskType")));
      // 
      // completionCounteragent
      // 
      resources.ApplyResources(this.completionCounteragent, "completionCounteragent");
      this.completionCounteragent.Properties.AddIfNotExists = true;
      // 
      // labelCounteragent
      // 
      resources.ApplyResources(this.labelCounteragent, "labelCounteragent");
      this.invoiceToolTip.SetSuperTip(this.labelCounteragent, null);
      // 
      // AbstractInvoiceViewWithCounteragent
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "AbstractInvoiceViewWithCounteragent";
      this.invoiceToolTip.SetSuperTip(this, null);
      ((System.ComponentModel.ISupportInitialize)(this.completionInvoiceProduct)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.completionInvoiceProductSize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionSupplierProductCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionSupplierProduct)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboContainerType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditPackageAmount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditInCount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.completionStore)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditPrice)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboPriceM)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDiscount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditNds)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEditNDSSum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditRecordSum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboInCountM)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboSupName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.supplierProductLookUpEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.completionCounteragent.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupIncomingInvoice.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupContainerIncomingInvoiceChooser)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuActions)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.completionAccountTo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGridData)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceData)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
