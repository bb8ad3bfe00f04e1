namespace Brarovo.Configuration
{
   partial class DocumentSettingsCtrl
   {
      /// <summary> 
      /// Требуется переменная конструктора.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary> 
      /// Освободить все используемые ресурсы.
      /// </summary>
      /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
      protected override void Dispose(bool disposing)
      {
         if(disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Код, автоматически созданный конструктором компонентов

      /// <summary> 
      /// Обязательный метод для поддержки конструктора - не изменяйте 
      /// содержимое данного метода при помощи редактора кода.
      /// </summary>
      private void InitializeComponent()
      {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentSettingsCtrl));
          this.groupControl = new DevExpress.XtraEditors.GroupControl();
          this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
          this.checkEditDeleteProductionOrdersZeroItems = new DevExpress.XtraEditors.CheckEdit();
          this.timeEditIncomingReturnedInvoice = new DevExpress.XtraEditors.TimeEdit();
          this.cmbIncomingReturnedInvoice = new DevExpress.XtraEditors.ComboBoxEdit();
          this.labelIncomingReturnedInvoice = new DevExpress.XtraEditors.LabelControl();
          this.labelDisassemblyDocument = new DevExpress.XtraEditors.LabelControl();
          this.labelIncInvoice = new DevExpress.XtraEditors.LabelControl();
          this.labelOutgoingServiceDocument = new DevExpress.XtraEditors.LabelControl();
          this.labelOutInvoice = new DevExpress.XtraEditors.LabelControl();
          this.labelIncomingServiceDocument = new DevExpress.XtraEditors.LabelControl();
          this.labelPreparetion = new DevExpress.XtraEditors.LabelControl();
          this.labelReturnedInvoice = new DevExpress.XtraEditors.LabelControl();
          this.labelTransform = new DevExpress.XtraEditors.LabelControl();
          this.labelInventory = new DevExpress.XtraEditors.LabelControl();
          this.labelWtiteOff = new DevExpress.XtraEditors.LabelControl();
          this.labelSales = new DevExpress.XtraEditors.LabelControl();
          this.labelTransfer = new DevExpress.XtraEditors.LabelControl();
          this.labelDefaultDocumentsProcessingTime = new DevExpress.XtraEditors.LabelControl();
          this.checkUseBarcodesInDocuments = new DevExpress.XtraEditors.CheckEdit();
          this.cmbIncInvoice = new DevExpress.XtraEditors.ComboBoxEdit();
          this.timeEditIncInvoice = new DevExpress.XtraEditors.TimeEdit();
          this.cmbOutInvoice = new DevExpress.XtraEditors.ComboBoxEdit();
          this.timeEditOutInvoice = new DevExpress.XtraEditors.TimeEdit();
          this.cmbReturnedInvoice = new DevExpress.XtraEditors.ComboBoxEdit();
          this.timeEditReturnedInvoice = new DevExpress.XtraEditors.TimeEdit();
          this.cmbTransfer = new DevExpress.XtraEditors.ComboBoxEdit();
          this.timeEditTransfer = new DevExpress.XtraEditors.TimeEdit();
          this.cmbPreparation = new DevExpress.XtraEditors.ComboBoxEdit();
          this.timeEditPreparetion = new DevExpress.XtraEditors.TimeEdit();
          this.cmbTransform = new DevExpress.XtraEditors.ComboBoxEdit();
          this.timeEditTransform = new DevExpress.XtraEditors.TimeEdit();
          this.cmbDisassemblyDocument = new DevExpress.XtraEditors.ComboBoxEdit();
          this.timeEditDisassemblyDocument = new DevExpress.XtraEditors.TimeEdit();
          this.cmbWriteOff = new DevExpress.XtraEditors.ComboBoxEdit();
          this.timeEditWriteOff = new DevExpress.XtraEditors.TimeEdit();
          this.cmbSales = new DevExpress.XtraEditors.ComboBoxEdit();
          this.timeEditSales = new DevExpress.XtraEditors.TimeEdit();
          this.cmbInventory = new DevExpress.XtraEditors.ComboBoxEdit();
          this.timeEditInventory = new DevExpress.XtraEditors.TimeEdit();
          this.cmbIncomingServiceDocument = new DevExpress.XtraEditors.ComboBoxEdit();
          this.timeEditIncomingServiceDocument = new DevExpress.XtraEditors.TimeEdit();
          this.cmbOutgoingServiceDocument = new DevExpress.XtraEditors.ComboBoxEdit();
          this.timeEditOutgoingServiceDocument = new DevExpress.XtraEditors.TimeEdit();
          this.lblDocumentDateMaxDaysInFuture = new DevExpress.XtraEditors.LabelControl();
          this.spinDocumentDateMaxDaysInFuture = new DevExpress.XtraEditors.SpinEdit();
          this.lblDays = new DevExpress.XtraEditors.LabelControl();
          this.checkEditSkipFirstInventoryStep = new DevExpress.XtraEditors.CheckEdit();
          this.labelControlVatAccounting = new DevExpress.XtraEditors.LabelControl();
          this.comboBoxVatAccounting = new Brarovo.UI.Common.Controls.ComboBox.BrarovoComboBox();
          ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
          this.groupControl.SuspendLayout();
          this.tableLayoutPanel.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.checkEditDeleteProductionOrdersZeroItems.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditIncomingReturnedInvoice.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbIncomingReturnedInvoice.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.checkUseBarcodesInDocuments.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbIncInvoice.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditIncInvoice.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbOutInvoice.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditOutInvoice.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbReturnedInvoice.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditReturnedInvoice.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbTransfer.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditTransfer.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbPreparation.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditPreparetion.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbTransform.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditTransform.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbDisassemblyDocument.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditDisassemblyDocument.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbWriteOff.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditWriteOff.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbSales.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditSales.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbInventory.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditInventory.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbIncomingServiceDocument.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditIncomingServiceDocument.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbOutgoingServiceDocument.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditOutgoingServiceDocument.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.spinDocumentDateMaxDaysInFuture.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.checkEditSkipFirstInventoryStep.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.comboBoxVatAccounting.Properties)).BeginInit();
          this.SuspendLayout();
          // 
          // groupControl
          // 
          this.groupControl.AppearanceCaption.Options.UseTextOptions = true;
          this.groupControl.AppearanceCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
          resources.ApplyResources(this.groupControl, "groupControl");
          this.groupControl.Controls.Add(this.tableLayoutPanel);
          this.groupControl.Name = "groupControl";
          // 
          // tableLayoutPanel
          // 
          resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
          this.tableLayoutPanel.Controls.Add(this.checkEditDeleteProductionOrdersZeroItems, 0, 18);
          this.tableLayoutPanel.Controls.Add(this.timeEditIncomingReturnedInvoice, 2, 4);
          this.tableLayoutPanel.Controls.Add(this.cmbIncomingReturnedInvoice, 1, 4);
          this.tableLayoutPanel.Controls.Add(this.labelIncomingReturnedInvoice, 0, 4);
          this.tableLayoutPanel.Controls.Add(this.labelDisassemblyDocument, 0, 8);
          this.tableLayoutPanel.Controls.Add(this.labelIncInvoice, 0, 1);
          this.tableLayoutPanel.Controls.Add(this.labelOutgoingServiceDocument, 0, 13);
          this.tableLayoutPanel.Controls.Add(this.labelOutInvoice, 0, 2);
          this.tableLayoutPanel.Controls.Add(this.labelIncomingServiceDocument, 0, 12);
          this.tableLayoutPanel.Controls.Add(this.labelPreparetion, 0, 6);
          this.tableLayoutPanel.Controls.Add(this.labelReturnedInvoice, 0, 3);
          this.tableLayoutPanel.Controls.Add(this.labelTransform, 0, 7);
          this.tableLayoutPanel.Controls.Add(this.labelInventory, 0, 11);
          this.tableLayoutPanel.Controls.Add(this.labelWtiteOff, 0, 9);
          this.tableLayoutPanel.Controls.Add(this.labelSales, 0, 10);
          this.tableLayoutPanel.Controls.Add(this.labelTransfer, 0, 5);
          this.tableLayoutPanel.Controls.Add(this.labelDefaultDocumentsProcessingTime, 0, 0);
          this.tableLayoutPanel.Controls.Add(this.checkUseBarcodesInDocuments, 0, 14);
          this.tableLayoutPanel.Controls.Add(this.cmbIncInvoice, 1, 1);
          this.tableLayoutPanel.Controls.Add(this.timeEditIncInvoice, 2, 1);
          this.tableLayoutPanel.Controls.Add(this.cmbOutInvoice, 1, 2);
          this.tableLayoutPanel.Controls.Add(this.timeEditOutInvoice, 2, 2);
          this.tableLayoutPanel.Controls.Add(this.cmbReturnedInvoice, 1, 3);
          this.tableLayoutPanel.Controls.Add(this.timeEditReturnedInvoice, 2, 3);
          this.tableLayoutPanel.Controls.Add(this.cmbTransfer, 1, 5);
          this.tableLayoutPanel.Controls.Add(this.timeEditTransfer, 2, 5);
          this.tableLayoutPanel.Controls.Add(this.cmbPreparation, 1, 6);
          this.tableLayoutPanel.Controls.Add(this.timeEditPreparetion, 2, 6);
          this.tableLayoutPanel.Controls.Add(this.cmbTransform, 1, 7);
          this.tableLayoutPanel.Controls.Add(this.timeEditTransform, 2, 7);
          this.tableLayoutPanel.Controls.Add(this.cmbDisassemblyDocument, 1, 8);
          this.tableLayoutPanel.Controls.Add(this.timeEditDisassemblyDocument, 2, 8);
          this.tableLayoutPanel.Controls.Add(this.cmbWriteOff, 1, 9);
          this.tableLayoutPanel.Controls.Add(this.timeEditWriteOff, 2, 9);
          this.tableLayoutPanel.Controls.Add(this.cmbSales, 1, 10);
          this.tableLayoutPanel.Controls.Add(this.timeEditSales, 2, 10);
          this.tableLayoutPanel.Controls.Add(this.cmbInventory, 1, 11);
          this.tableLayoutPanel.Controls.Add(this.timeEditInventory, 2, 11);
          this.tableLayoutPanel.Controls.Add(this.cmbIncomingServiceDocument, 1, 12);
          this.tableLayoutPanel.Controls.Add(this.timeEditIncomingServiceDocument, 2, 12);
          this.tableLayoutPanel.Controls.Add(this.cmbOutgoingServiceDocument, 1, 13);
          this.tableLayoutPanel.Controls.Add(this.timeEditOutgoingServiceDocument, 2, 13);
          this.tableLayoutPanel.Controls.Add(this.lblDocumentDateMaxDaysInFuture, 0, 16);
          this.tableLayoutPanel.Controls.Add(this.spinDocumentDateMaxDaysInFuture, 2, 16);
          this.tableLayoutPanel.Controls.Add(this.lblDays, 3, 16);
          this.tableLayoutPanel.Controls.Add(this.checkEditSkipFirstInventoryStep, 0, 15);
          this.tableLayoutPanel.Controls.Add(this.labelControlVatAccounting, 0, 17);
          this.tableLayoutPanel.Controls.Add(this.comboBoxVatAccounting, 1, 17);
          this.tableLayoutPanel.Name = "tableLayoutPanel";
          // 
          // checkEditDeleteProductionOrdersZeroItems
          // 
          this.checkEditDeleteProductionOrdersZeroItems.AutoSizeInLayoutControl = true;
          this.tableLayoutPanel.SetColumnSpan(this.checkEditDeleteProductionOrdersZeroItems, 3);
          resources.ApplyResources(this.checkEditDeleteProductionOrdersZeroItems, "checkEditDeleteProductionOrdersZeroItems");
          this.checkEditDeleteProductionOrdersZeroItems.Name = "checkEditDeleteProductionOrdersZeroItems";
          this.checkEditDeleteProductionOrdersZeroItems.Properties.Caption = resources.GetString("checkEditDeleteProductionOrdersZeroItems.Properties.Caption");
          this.checkEditDeleteProductionOrdersZeroItems.CheckedChanged += new System.EventHandler(this.checkEditDeleteProductionOrdersZeroItems_CheckedChanged);
          // 
          // timeEditIncomingReturnedInvoice
          // 
          resources.ApplyResources(this.timeEditIncomingReturnedInvoice, "timeEditIncomingReturnedInvoice");
          this.timeEditIncomingReturnedInvoice.Name = "timeEditIncomingReturnedInvoice";
          this.timeEditIncomingReturnedInvoice.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditIncomingReturnedInvoice.Properties.AppearanceDisabled.BackColor")));
          this.timeEditIncomingReturnedInvoice.Properties.AppearanceDisabled.Options.UseBackColor = true;
          this.timeEditIncomingReturnedInvoice.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditIncomingReturnedInvoice.Properties.AppearanceReadOnly.BackColor")));
          this.timeEditIncomingReturnedInvoice.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("timeEditIncomingReturnedInvoice.Properties.AppearanceReadOnly.ForeColor")));
          this.timeEditIncomingReturnedInvoice.Properties.AppearanceReadOnly.Options.UseBackColor = true;
          this.timeEditIncomingReturnedInvoice.Properties.AppearanceReadOnly.Options.UseForeColor = true;
          this.timeEditIncomingReturnedInvoice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
          this.timeEditIncomingReturnedInvoice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
          this.timeEditIncomingReturnedInvoice.Properties.Mask.EditMask = resources.GetString("timeEditIncomingReturnedInvoice.Properties.Mask.EditMask");
          this.timeEditIncomingReturnedInvoice.EditValueChanged += new System.EventHandler(this.time_EditValueChanged);
          this.timeEditIncomingReturnedInvoice.Modified += new System.EventHandler(this.time_EditValueChanged);
          // 
          // cmbIncomingReturnedInvoice
          // 
          resources.ApplyResources(this.cmbIncomingReturnedInvoice, "cmbIncomingReturnedInvoice");
          this.cmbIncomingReturnedInvoice.Name = "cmbIncomingReturnedInvoice";
          this.cmbIncomingReturnedInvoice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbIncomingReturnedInvoice.Properties.Buttons"))))});
          this.cmbIncomingReturnedInvoice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
          // 
          // labelIncomingReturnedInvoice
          // 
          resources.ApplyResources(this.labelIncomingReturnedInvoice, "labelIncomingReturnedInvoice");
          this.labelIncomingReturnedInvoice.Name = "labelIncomingReturnedInvoice";
          // 
          // labelDisassemblyDocument
          // 
          resources.ApplyResources(this.labelDisassemblyDocument, "labelDisassemblyDocument");
          this.labelDisassemblyDocument.Name = "labelDisassemblyDocument";
          // 
          // labelIncInvoice
          // 
          resources.ApplyResources(this.labelIncInvoice, "labelIncInvoice");
          this.labelIncInvoice.Name = "labelIncInvoice";
          // 
          // labelOutgoingServiceDocument
          // 
          resources.ApplyResources(this.labelOutgoingServiceDocument, "labelOutgoingServiceDocument");
          this.labelOutgoingServiceDocument.Name = "labelOutgoingServiceDocument";
          // 
          // labelOutInvoice
          // 
          resources.ApplyResources(this.labelOutInvoice, "labelOutInvoice");
          this.labelOutInvoice.Name = "labelOutInvoice";
          // 
          // labelIncomingServiceDocument
          // 
          resources.ApplyResources(this.labelIncomingServiceDocument, "labelIncomingServiceDocument");
          this.labelIncomingServiceDocument.Name = "labelIncomingServiceDocument";
          // 
          // labelPreparetion
          // 
          resources.ApplyResources(this.labelPreparetion, "labelPreparetion");
          this.labelPreparetion.Name = "labelPreparetion";
          // 
          // labelReturnedInvoice
          // 
          resources.ApplyResources(this.labelReturnedInvoice, "labelReturnedInvoice");
          this.labelReturnedInvoice.Name = "labelReturnedInvoice";
          // 
          // labelTransform
          // 
          resources.ApplyResources(this.labelTransform, "labelTransform");
          this.labelTransform.Name = "labelTransform";
          // 
          // labelInventory
          // 
          resources.ApplyResources(this.labelInventory, "labelInventory");
          this.labelInventory.Name = "labelInventory";
          // 
          // labelWtiteOff
          // 
          resources.ApplyResources(this.labelWtiteOff, "labelWtiteOff");
          this.labelWtiteOff.Name = "labelWtiteOff";
          // 
          // labelSales
          // 
          resources.ApplyResources(this.labelSales, "labelSales");
          this.labelSales.Name = "labelSales";
          // 
          // labelTransfer
          // 
          resources.ApplyResources(this.labelTransfer, "labelTransfer");
          this.labelTransfer.Name = "labelTransfer";
          // 
          // labelDefaultDocumentsProcessingTime
          // 
          this.tableLayoutPanel.SetColumnSpan(this.labelDefaultDocumentsProcessingTime, 2);
          resources.ApplyResources(this.labelDefaultDocumentsProcessingTime, "labelDefaultDocumentsProcessingTime");
          this.labelDefaultDocumentsProcessingTime.Name = "labelDefaultDocumentsProcessingTime";
          // 
          // checkUseBarcodesInDocuments
          // 
          this.tableLayoutPanel.SetColumnSpan(this.checkUseBarcodesInDocuments, 3);
          resources.ApplyResources(this.checkUseBarcodesInDocuments, "checkUseBarcodesInDocuments");
          this.checkUseBarcodesInDocuments.Name = "checkUseBarcodesInDocuments";
          this.checkUseBarcodesInDocuments.Properties.Caption = resources.GetString("checkUseBarcodesInDocuments.Properties.Caption");
          this.checkUseBarcodesInDocuments.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
          // 
          // cmbIncInvoice
          // 
          resources.ApplyResources(this.cmbIncInvoice, "cmbIncInvoice");
          this.cmbIncInvoice.Name = "cmbIncInvoice";
          this.cmbIncInvoice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbIncInvoice.Properties.Buttons"))))});
          this.cmbIncInvoice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
          // 
          // timeEditIncInvoice
          // 
          resources.ApplyResources(this.timeEditIncInvoice, "timeEditIncInvoice");
          this.timeEditIncInvoice.Name = "timeEditIncInvoice";
          this.timeEditIncInvoice.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditIncInvoice.Properties.AppearanceDisabled.BackColor")));
          this.timeEditIncInvoice.Properties.AppearanceDisabled.Options.UseBackColor = true;
          this.timeEditIncInvoice.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditIncInvoice.Properties.AppearanceReadOnly.BackColor")));
          this.timeEditIncInvoice.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("timeEditIncInvoice.Properties.AppearanceReadOnly.ForeColor")));
          this.timeEditIncInvoice.Properties.AppearanceReadOnly.Options.UseBackColor = true;
          this.timeEditIncInvoice.Properties.AppearanceReadOnly.Options.UseForeColor = true;
          this.timeEditIncInvoice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
          this.timeEditIncInvoice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
          this.timeEditIncInvoice.Properties.Mask.EditMask = resources.GetString("timeEditIncInvoice.Properties.Mask.EditMask");
          this.timeEditIncInvoice.EditValueChanged += new System.EventHandler(this.time_EditValueChanged);
          this.timeEditIncInvoice.Modified += new System.EventHandler(this.time_EditValueChanged);
          // 
          // cmbOutInvoice
          // 
          resources.ApplyResources(this.cmbOutInvoice, "cmbOutInvoice");
          this.cmbOutInvoice.Name = "cmbOutInvoice";
          this.cmbOutInvoice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbOutInvoice.Properties.Buttons"))))});
          this.cmbOutInvoice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
          // 
          // timeEditOutInvoice
          // 
          resources.ApplyResources(this.timeEditOutInvoice, "timeEditOutInvoice");
          this.timeEditOutInvoice.Name = "timeEditOutInvoice";
          this.timeEditOutInvoice.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditOutInvoice.Properties.AppearanceDisabled.BackColor")));
          this.timeEditOutInvoice.Properties.AppearanceDisabled.Options.UseBackColor = true;
          this.timeEditOutInvoice.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditOutInvoice.Properties.AppearanceReadOnly.BackColor")));
          this.timeEditOutInvoice.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("timeEditOutInvoice.Properties.AppearanceReadOnly.ForeColor")));
          this.timeEditOutInvoice.Properties.AppearanceReadOnly.Options.UseBackColor = true;
          this.timeEditOutInvoice.Properties.AppearanceReadOnly.Options.UseForeColor = true;
          this.timeEditOutInvoice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
          this.timeEditOutInvoice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
          this.timeEditOutInvoice.Properties.Mask.EditMask = resources.GetString("timeEditOutInvoice.Properties.Mask.EditMask");
          this.timeEditOutInvoice.EditValueChanged += new System.EventHandler(this.time_EditValueChanged);
          this.timeEditOutInvoice.Modified += new System.EventHandler(this.time_EditValueChanged);
          // 
          // cmbReturnedInvoice
          // 
          resources.ApplyResources(this.cmbReturnedInvoice, "cmbReturnedInvoice");
          this.cmbReturnedInvoice.Name = "cmbReturnedInvoice";
          this.cmbReturnedInvoice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbReturnedInvoice.Properties.Buttons"))))});
          this.cmbReturnedInvoice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
          // 
          // timeEditReturnedInvoice
          // 
          resources.ApplyResources(this.timeEditReturnedInvoice, "timeEditReturnedInvoice");
          this.timeEditReturnedInvoice.Name = "timeEditReturnedInvoice";
          this.timeEditReturnedInvoice.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditReturnedInvoice.Properties.AppearanceDisabled.BackColor")));
          this.timeEditReturnedInvoice.Properties.AppearanceDisabled.Options.UseBackColor = true;
          this.timeEditReturnedInvoice.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditReturnedInvoice.Properties.AppearanceReadOnly.BackColor")));
          this.timeEditReturnedInvoice.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("timeEditReturnedInvoice.Properties.AppearanceReadOnly.ForeColor")));
          this.timeEditReturnedInvoice.Properties.AppearanceReadOnly.Options.UseBackColor = true;
          this.timeEditReturnedInvoice.Properties.AppearanceReadOnly.Options.UseForeColor = true;
          this.timeEditReturnedInvoice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
          this.timeEditReturnedInvoice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
          this.timeEditReturnedInvoice.Properties.Mask.EditMask = resources.GetString("timeEditReturnedInvoice.Properties.Mask.EditMask");
          this.timeEditReturnedInvoice.EditValueChanged += new System.EventHandler(this.time_EditValueChanged);
          this.timeEditReturnedInvoice.Modified += new System.EventHandler(this.time_EditValueChanged);
          // 
          // cmbTransfer
          // 
          resources.ApplyResources(this.cmbTransfer, "cmbTransfer");
          this.cmbTransfer.Name = "cmbTransfer";
          this.cmbTransfer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbTransfer.Properties.Buttons"))))});
          this.cmbTransfer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
          // 
          // timeEditTransfer
          // 
          resources.ApplyResources(this.timeEditTransfer, "timeEditTransfer");
          this.timeEditTransfer.Name = "timeEditTransfer";
          this.timeEditTransfer.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditTransfer.Properties.AppearanceDisabled.BackColor")));
          this.timeEditTransfer.Properties.AppearanceDisabled.Options.UseBackColor = true;
          this.timeEditTransfer.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditTransfer.Properties.AppearanceReadOnly.BackColor")));
          this.timeEditTransfer.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("timeEditTransfer.Properties.AppearanceReadOnly.ForeColor")));
          this.timeEditTransfer.Properties.AppearanceReadOnly.Options.UseBackColor = true;
          this.timeEditTransfer.Properties.AppearanceReadOnly.Options.UseForeColor = true;
          this.timeEditTransfer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
          this.timeEditTransfer.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
          this.timeEditTransfer.Properties.Mask.EditMask = resources.GetString("timeEditTransfer.Properties.Mask.EditMask");
          this.timeEditTransfer.EditValueChanged += new System.EventHandler(this.time_EditValueChanged);
          this.timeEditTransfer.Modified += new System.EventHandler(this.time_EditValueChanged);
          // 
          // cmbPreparation
          // 
          resources.ApplyResources(this.cmbPreparation, "cmbPreparation");
          this.cmbPreparation.Name = "cmbPreparation";
          this.cmbPreparation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPreparation.Properties.Buttons"))))});
          this.cmbPreparation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
          // 
          // timeEditPreparetion
          // 
          resources.ApplyResources(this.timeEditPreparetion, "timeEditPreparetion");
          this.timeEditPreparetion.Name = "timeEditPreparetion";
          this.timeEditPreparetion.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditPreparetion.Properties.AppearanceDisabled.BackColor")));
          this.timeEditPreparetion.Properties.AppearanceDisabled.Options.UseBackColor = true;
          this.timeEditPreparetion.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditPreparetion.Properties.AppearanceReadOnly.BackColor")));
          this.timeEditPreparetion.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("timeEditPreparetion.Properties.AppearanceReadOnly.ForeColor")));
          this.timeEditPreparetion.Properties.AppearanceReadOnly.Options.UseBackColor = true;
          this.timeEditPreparetion.Properties.AppearanceReadOnly.Options.UseForeColor = true;
          this.timeEditPreparetion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
          this.timeEditPreparetion.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
          this.timeEditPreparetion.Properties.Mask.EditMask = resources.GetString("timeEditPreparetion.Properties.Mask.EditMask");
          this.timeEditPreparetion.EditValueChanged += new System.EventHandler(this.time_EditValueChanged);
          this.timeEditPreparetion.Modified += new System.EventHandler(this.time_EditValueChanged);
          // 
          // cmbTransform
          // 
          resources.ApplyResources(this.cmbTransform, "cmbTransform");
          this.cmbTransform.Name = "cmbTransform";
          this.cmbTransform.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbTransform.Properties.Buttons"))))});
          this.cmbTransform.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
          // 
          // timeEditTransform
          // 
          resources.ApplyResources(this.timeEditTransform, "timeEditTransform");
          this.timeEditTransform.Name = "timeEditTransform";
          this.timeEditTransform.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditTransform.Properties.AppearanceDisabled.BackColor")));
          this.timeEditTransform.Properties.AppearanceDisabled.Options.UseBackColor = true;
          this.timeEditTransform.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditTransform.Properties.AppearanceReadOnly.BackColor")));
          this.timeEditTransform.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("timeEditTransform.Properties.AppearanceReadOnly.ForeColor")));
          this.timeEditTransform.Properties.AppearanceReadOnly.Options.UseBackColor = true;
          this.timeEditTransform.Properties.AppearanceReadOnly.Options.UseForeColor = true;
          this.timeEditTransform.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
          this.timeEditTransform.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
          this.timeEditTransform.Properties.Mask.EditMask = resources.GetString("timeEditTransform.Properties.Mask.EditMask");
          this.timeEditTransform.EditValueChanged += new System.EventHandler(this.time_EditValueChanged);
          this.timeEditTransform.Modified += new System.EventHandler(this.time_EditValueChanged);
          // 
          // cmbDisassemblyDocument
          // 
          resources.ApplyResources(this.cmbDisassemblyDocument, "cmbDisassemblyDocument");
          this.cmbDisassemblyDocument.Name = "cmbDisassemblyDocument";
          this.cmbDisassemblyDocument.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbDisassemblyDocument.Properties.Buttons"))))});
          this.cmbDisassemblyDocument.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
          // 
          // timeEditDisassemblyDocument
          // 
          resources.ApplyResources(this.timeEditDisassemblyDocument, "timeEditDisassemblyDocument");
          this.timeEditDisassemblyDocument.Name = "timeEditDisassemblyDocument";
          this.timeEditDisassemblyDocument.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditDisassemblyDocument.Properties.AppearanceDisabled.BackColor")));
          this.timeEditDisassemblyDocument.Properties.AppearanceDisabled.Options.UseBackColor = true;
          this.timeEditDisassemblyDocument.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditDisassemblyDocument.Properties.AppearanceReadOnly.BackColor")));
          this.timeEditDisassemblyDocument.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("timeEditDisassemblyDocument.Properties.AppearanceReadOnly.ForeColor")));
          this.timeEditDisassemblyDocument.Properties.AppearanceReadOnly.Options.UseBackColor = true;
          this.timeEditDisassemblyDocument.Properties.AppearanceReadOnly.Options.UseForeColor = true;
          this.timeEditDisassemblyDocument.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
          this.timeEditDisassemblyDocument.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
          this.timeEditDisassemblyDocument.Properties.Mask.EditMask = resources.GetString("timeEditDisassemblyDocument.Properties.Mask.EditMask");
          this.timeEditDisassemblyDocument.EditValueChanged += new System.EventHandler(this.time_EditValueChanged);
          // 
          // cmbWriteOff
          // 
          resources.ApplyResources(this.cmbWriteOff, "cmbWriteOff");
          this.cmbWriteOff.Name = "cmbWriteOff";
          this.cmbWriteOff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbWriteOff.Properties.Buttons"))))});
          this.cmbWriteOff.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
          // 
          // timeEditWriteOff
          // 
          resources.ApplyResources(this.timeEditWriteOff, "timeEditWriteOff");
          this.timeEditWriteOff.Name = "timeEditWriteOff";
          this.timeEditWriteOff.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditWriteOff.Properties.AppearanceDisabled.BackColor")));
          this.timeEditWriteOff.Properties.AppearanceDisabled.Options.UseBackColor = true;
          this.timeEditWriteOff.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditWriteOff.Properties.AppearanceReadOnly.BackColor")));
          this.timeEditWriteOff.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("timeEditWriteOff.Properties.AppearanceReadOnly.ForeColor")));
          this.timeEditWriteOff.Properties.AppearanceReadOnly.Options.UseBackColor = true;
          this.timeEditWriteOff.Properties.AppearanceReadOnly.Options.UseForeColor = true;
          this.timeEditWriteOff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
          this.timeEditWriteOff.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
          this.timeEditWriteOff.Properties.Mask.EditMask = resources.GetString("timeEditWriteOff.Properties.Mask.EditMask");
          this.timeEditWriteOff.EditValueChanged += new System.EventHandler(this.time_EditValueChanged);
          this.timeEditWriteOff.Modified += new System.EventHandler(this.time_EditValueChanged);
          // 
          // cmbSales
          // 
          resources.ApplyResources(this.cmbSales, "cmbSales");
          this.cmbSales.Name = "cmbSales";
          this.cmbSales.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbSales.Properties.Buttons"))))});
          this.cmbSales.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
          // 
          // timeEditSales
          // 
          resources.ApplyResources(this.timeEditSales, "timeEditSales");
          this.timeEditSales.Name = "timeEditSales";
          this.timeEditSales.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditSales.Properties.AppearanceDisabled.BackColor")));
          this.timeEditSales.Properties.AppearanceDisabled.Options.UseBackColor = true;
          this.timeEditSales.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditSales.Properties.AppearanceReadOnly.BackColor")));
          this.timeEditSales.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("timeEditSales.Properties.AppearanceReadOnly.ForeColor")));
          this.timeEditSales.Properties.AppearanceReadOnly.Options.UseBackColor = true;
          this.timeEditSales.Properties.AppearanceReadOnly.Options.UseForeColor = true;
          this.timeEditSales.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
          this.timeEditSales.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
          this.timeEditSales.Properties.Mask.EditMask = resources.GetString("timeEditSales.Properties.Mask.EditMask");
          this.timeEditSales.EditValueChanged += new System.EventHandler(this.time_EditValueChanged);
          this.timeEditSales.Modified += new System.EventHandler(this.time_EditValueChanged);
          // 
          // cmbInventory
          // 
          resources.ApplyResources(this.cmbInventory, "cmbInventory");
          this.cmbInventory.Name = "cmbInventory";
          this.cmbInventory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbInventory.Properties.Buttons"))))});
          this.cmbInventory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
          // 
          // timeEditInventory
          // 
          resources.ApplyResources(this.timeEditInventory, "timeEditInventory");
          this.timeEditInventory.Name = "timeEditInventory";
          this.timeEditInventory.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditInventory.Properties.AppearanceDisabled.BackColor")));
          this.timeEditInventory.Properties.AppearanceDisabled.Options.UseBackColor = true;
          this.timeEditInventory.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditInventory.Properties.AppearanceReadOnly.BackColor")));
          this.timeEditInventory.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("timeEditInventory.Properties.AppearanceReadOnly.ForeColor")));
          this.timeEditInventory.Properties.AppearanceReadOnly.Options.UseBackColor = true;
          this.timeEditInventory.Properties.AppearanceReadOnly.Options.UseForeColor = true;
          this.timeEditInventory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
          this.timeEditInventory.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
          this.timeEditInventory.Properties.Mask.EditMask = resources.GetString("timeEditInventory.Properties.Mask.EditMask");
          this.timeEditInventory.EditValueChanged += new System.EventHandler(this.time_EditValueChanged);
          this.timeEditInventory.Modified += new System.EventHandler(this.time_EditValueChanged);
          // 
          // cmbIncomingServiceDocument
          // 
          resources.ApplyResources(this.cmbIncomingServiceDocument, "cmbIncomingServiceDocument");
          this.cmbIncomingServiceDocument.Name = "cmbIncomingServiceDocument";
          this.cmbIncomingServiceDocument.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbIncomingServiceDocument.Properties.Buttons"))))});
          this.cmbIncomingServiceDocument.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
          // 
          // timeEditIncomingServiceDocument
          // 
          resources.ApplyResources(this.timeEditIncomingServiceDocument, "timeEditIncomingServiceDocument");
          this.timeEditIncomingServiceDocument.Name = "timeEditIncomingServiceDocument";
          this.timeEditIncomingServiceDocument.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditIncomingServiceDocument.Properties.AppearanceDisabled.BackColor")));
          this.timeEditIncomingServiceDocument.Properties.AppearanceDisabled.Options.UseBackColor = true;
          this.timeEditIncomingServiceDocument.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditIncomingServiceDocument.Properties.AppearanceReadOnly.BackColor")));
          this.timeEditIncomingServiceDocument.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("timeEditIncomingServiceDocument.Properties.AppearanceReadOnly.ForeColor")));
          this.timeEditIncomingServiceDocument.Properties.AppearanceReadOnly.Options.UseBackColor = true;
          this.timeEditIncomingServiceDocument.Properties.AppearanceReadOnly.Options.UseForeColor = true;
          this.timeEditIncomingServiceDocument.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
          this.timeEditIncomingServiceDocument.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
          this.timeEditIncomingServiceDocument.Properties.Mask.EditMask = resources.GetString("timeEditIncomingServiceDocument.Properties.Mask.EditMask");
          this.timeEditIncomingServiceDocument.EditValueChanged += new System.EventHandler(this.time_EditValueChanged);
          // 
          // cmbOutgoingServiceDocument
          // 
          resources.ApplyResources(this.cmbOutgoingServiceDocument, "cmbOutgoingServiceDocument");
          this.cmbOutgoingServiceDocument.Name = "cmbOutgoingServiceDocument";
          this.cmbOutgoingServiceDocument.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbOutgoingServiceDocument.Properties.Buttons"))))});
          this.cmbOutgoingServiceDocument.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
          // 
          // timeEditOutgoingServiceDocument
          // 
          resources.ApplyResources(this.timeEditOutgoingServiceDocument, "timeEditOutgoingServiceDocument");
          this.timeEditOutgoingServiceDocument.Name = "timeEditOutgoingServiceDocument";
          this.timeEditOutgoingServiceDocument.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditOutgoingServiceDocument.Properties.AppearanceDisabled.BackColor")));
          this.timeEditOutgoingServiceDocument.Properties.AppearanceDisabled.Options.UseBackColor = true;
          this.timeEditOutgoingServiceDocument.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditOutgoingServiceDocument.Properties.AppearanceReadOnly.BackColor")));
          this.timeEditOutgoingServiceDocument.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("timeEditOutgoingServiceDocument.Properties.AppearanceReadOnly.ForeColor")));
          this.timeEditOutgoingServiceDocument.Properties.AppearanceReadOnly.Options.UseBackColor = true;
          this.timeEditOutgoingServiceDocument.Properties.AppearanceReadOnly.Options.UseForeColor = true;
          this.timeEditOutgoingServiceDocument.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
          this.timeEditOutgoingServiceDocument.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
          this.timeEditOutgoingServiceDocument.Properties.Mask.EditMask = resources.GetString("timeEditOutgoingServiceDocument.Properties.Mask.EditMask");
          this.timeEditOutgoingServiceDocument.EditValueChanged += new System.EventHandler(this.time_EditValueChanged);
          // 
          // lblDocumentDateMaxDaysInFuture
          // 
          resources.ApplyResources(this.lblDocumentDateMaxDaysInFuture, "lblDocumentDateMaxDaysInFuture");
          this.tableLayoutPanel.SetColumnSpan(this.lblDocumentDateMaxDaysInFuture, 2);
          this.lblDocumentDateMaxDaysInFuture.Name = "lblDocumentDateMaxDaysInFuture";
          // 
          // spinDocumentDateMaxDaysInFuture
          // 
          resources.ApplyResources(this.spinDocumentDateMaxDaysInFuture, "spinDocumentDateMaxDaysInFuture");
          this.spinDocumentDateMaxDaysInFuture.Name = "spinDocumentDateMaxDaysInFuture";
          this.spinDocumentDateMaxDaysInFuture.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinDocumentDateMaxDaysInFuture.Properties.Buttons"))))});
          this.spinDocumentDateMaxDaysInFuture.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
          this.spinDocumentDateMaxDaysInFuture.Properties.Mask.EditMask = resources.GetString("spinDocumentDateMaxDaysInFuture.Properties.Mask.EditMask");
          this.spinDocumentDateMaxDaysInFuture.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinDocumentDateMaxDaysInFuture.Properties.Mask.UseMaskAsDisplayFormat")));
          this.spinDocumentDateMaxDaysInFuture.Properties.MaxValue = new decimal(new int[] {
            36500,
            0,
            0,
            0});
          this.spinDocumentDateMaxDaysInFuture.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
          this.spinDocumentDateMaxDaysInFuture.EditValueChanged += new System.EventHandler(this.spinDocumentDateMaxDaysInFuture_EditValueChanged);
          // 
          // lblDays
          // 
          resources.ApplyResources(this.lblDays, "lblDays");
          this.lblDays.Name = "lblDays";
          // 
          // checkEditSkipFirstInventoryStep
          // 
          this.checkEditSkipFirstInventoryStep.AutoSizeInLayoutControl = true;
          this.tableLayoutPanel.SetColumnSpan(this.checkEditSkipFirstInventoryStep, 3);
          resources.ApplyResources(this.checkEditSkipFirstInventoryStep, "checkEditSkipFirstInventoryStep");
          this.checkEditSkipFirstInventoryStep.Name = "checkEditSkipFirstInventoryStep";
          this.checkEditSkipFirstInventoryStep.Properties.Caption = resources.GetString("checkEditSkipFirstInventoryStep.Properties.Caption");
          this.checkEditSkipFirstInventoryStep.CheckedChanged += new System.EventHandler(this.checkEdit_CheckedChanged);
          // 
          // labelControlVatAccounting
          // 
          resources.ApplyResources(this.labelControlVatAccounting, "labelControlVatAccounting");
          this.labelControlVatAccounting.Name = "labelControlVatAccounting";
          // 
          // comboBoxVatAccounting
          // 
          this.tableLayoutPanel.SetColumnSpan(this.comboBoxVatAccounting, 2);
          resources.ApplyResources(this.comboBoxVatAccounting, "comboBoxVatAccounting");
          this.comboBoxVatAccounting.Name = "comboBoxVatAccounting";
          this.comboBoxVatAccounting.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
          this.comboBoxVatAccounting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxVatAccounting.Properties.Buttons"))))});
          this.comboBoxVatAccounting.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
          this.comboBoxVatAccounting.Source = null;
          this.comboBoxVatAccounting.EditValueChanged += new System.EventHandler(this.ComboBoxVatAccounting_EditValueChanged);
          // 
          // DocumentSettingsCtrl
          // 
          resources.ApplyResources(this, "$this");
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.Controls.Add(this.groupControl);
          this.Name = "DocumentSettingsCtrl";
          ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
          this.groupControl.ResumeLayout(false);
          this.groupControl.PerformLayout();
          this.tableLayoutPanel.ResumeLayout(false);
          this.tableLayoutPanel.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.checkEditDeleteProductionOrdersZeroItems.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditIncomingReturnedInvoice.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbIncomingReturnedInvoice.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.checkUseBarcodesInDocuments.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbIncInvoice.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditIncInvoice.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbOutInvoice.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditOutInvoice.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbReturnedInvoice.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditReturnedInvoice.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbTransfer.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditTransfer.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbPreparation.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditPreparetion.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbTransform.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditTransform.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbDisassemblyDocument.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditDisassemblyDocument.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbWriteOff.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditWriteOff.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbSales.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditSales.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbInventory.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditInventory.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbIncomingServiceDocument.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditIncomingServiceDocument.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.cmbOutgoingServiceDocument.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.timeEditOutgoingServiceDocument.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.spinDocumentDateMaxDaysInFuture.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.checkEditSkipFirstInventoryStep.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.comboBoxVatAccounting.Properties)).EndInit();
          this.ResumeLayout(false);
          this.PerformLayout();

      }

      #endregion

      private DevExpress.XtraEditors.GroupControl groupControl;
      private DevExpress.XtraEditors.LabelControl labelIncInvoice;
      private DevExpress.XtraEditors.TimeEdit timeEditInventory;
      private DevExpress.XtraEditors.TimeEdit timeEditSales;
      private DevExpress.XtraEditors.TimeEdit timeEditWriteOff;
      private DevExpress.XtraEditors.TimeEdit timeEditPreparetion;
      private DevExpress.XtraEditors.TimeEdit timeEditTransfer;
      private DevExpress.XtraEditors.TimeEdit timeEditOutInvoice;
      private DevExpress.XtraEditors.TimeEdit timeEditIncInvoice;
      private DevExpress.XtraEditors.LabelControl labelInventory;
      private DevExpress.XtraEditors.LabelControl labelSales;
      private DevExpress.XtraEditors.LabelControl labelWtiteOff;
      private DevExpress.XtraEditors.LabelControl labelPreparetion;
      private DevExpress.XtraEditors.LabelControl labelTransfer;
      private DevExpress.XtraEditors.LabelControl labelOutInvoice;
      private DevExpress.XtraEditors.TimeEdit timeEditTransform;
      private DevExpress.XtraEditors.LabelControl labelTransform;
      private DevExpress.XtraEditors.TimeEdit timeEditReturnedInvoice;
      private DevExpress.XtraEditors.LabelControl labelReturnedInvoice;
      private DevExpress.XtraEditors.TimeEdit timeEditDisassemblyDocument;
      private DevExpress.XtraEditors.LabelControl labelDisassemblyDocument;
      private DevExpress.XtraEditors.CheckEdit checkUseBarcodesInDocuments;
      private DevExpress.XtraEditors.TimeEdit timeEditIncomingServiceDocument;
      private DevExpress.XtraEditors.LabelControl labelIncomingServiceDocument;
      private DevExpress.XtraEditors.TimeEdit timeEditOutgoingServiceDocument;
      private DevExpress.XtraEditors.LabelControl labelOutgoingServiceDocument;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
      private DevExpress.XtraEditors.ComboBoxEdit cmbIncInvoice;
      private DevExpress.XtraEditors.ComboBoxEdit cmbOutInvoice;
      private DevExpress.XtraEditors.ComboBoxEdit cmbReturnedInvoice;
      private DevExpress.XtraEditors.ComboBoxEdit cmbTransfer;
      private DevExpress.XtraEditors.ComboBoxEdit cmbPreparation;
      private DevExpress.XtraEditors.ComboBoxEdit cmbTransform;
      private DevExpress.XtraEditors.ComboBoxEdit cmbDisassemblyDocument;
      private DevExpress.XtraEditors.ComboBoxEdit cmbWriteOff;
      private DevExpress.XtraEditors.ComboBoxEdit cmbSales;
      private DevExpress.XtraEditors.ComboBoxEdit cmbInventory;
      private DevExpress.XtraEditors.ComboBoxEdit cmbIncomingServiceDocument;
      private DevExpress.XtraEditors.ComboBoxEdit cmbOutgoingServiceDocument;
      private DevExpress.XtraEditors.LabelControl labelDefaultDocumentsProcessingTime;
      private DevExpress.XtraEditors.LabelControl lblDocumentDateMaxDaysInFuture;
      private DevExpress.XtraEditors.SpinEdit spinDocumentDateMaxDaysInFuture;
      private DevExpress.XtraEditors.LabelControl lblDays;
      private DevExpress.XtraEditors.CheckEdit checkEditSkipFirstInventoryStep;
      private DevExpress.XtraEditors.TimeEdit timeEditIncomingReturnedInvoice;
      private DevExpress.XtraEditors.ComboBoxEdit cmbIncomingReturnedInvoice;
      private DevExpress.XtraEditors.LabelControl labelIncomingReturnedInvoice;
      private DevExpress.XtraEditors.CheckEdit checkEditDeleteProductionOrdersZeroItems;
      private DevExpress.XtraEditors.LabelControl labelControlVatAccounting;
      private UI.Common.Controls.ComboBox.BrarovoComboBox comboBoxVatAccounting;
   }
}
