/*
 * Loads document settings into the editors on this control and reads them back. Thirteen document
 * types each have a combo box choosing how the document time is set and a time editor, plus check
 * boxes, a VAT accounting combo and a spin editor for the maximum days ahead. The
 * `DocumentSettings` and `CorporationDocumentSettings` setters copy a model into the editors.
 * Their getters call `UpdateSettings` or `UpdateCorporationSettings`, which write the editor
 * values back into the same model objects. Editor change handlers raise one of three events, so a
 * host can tell ordinary document edits, corporation-level edits and the day-limit edit apart.
 */
using System;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using System.Linq;
using System.Windows.Forms;
using Brarovo.UI.Common.Franchise;

namespace Brarovo.Configuration
{
  public sealed partial class DocumentSettingsCtrl : UserControl
  {
    /// <summary>
    /// Time type used for any document type that has no entry in `DefaultDocumentTimes`. It is also
    /// the starting selection for every combo in `InitComboBox`.
    /// </summary>
    private readonly DocumentTimeType DefaultDocumentTimeType = DocumentTimeType.CURRENT_TIME;
    /// <summary>
    /// Replaces `CURRENT_TIME` for the sales combo. That combo has no `CURRENT_TIME` item, so
    /// `SetComboValue` maps that value to this one.
    /// </summary>
    private readonly DocumentTimeType SalesDefaultDocumentTimeType = DocumentTimeType.SPECIFIC_TIME;
    
    /// <summary>
    /// Starts as an empty instance so `UpdateSettings` has an object to fill even if the
    /// `DocumentSettings` setter was never called. After the setter runs it holds the caller's
    /// instance, which later reads modify in place.
    /// </summary>
    private DocumentSettings docSettings = new DocumentSettings();
    /// <summary>
    /// Starts as an empty instance for the same reason, used by `UpdateCorporationSettings`. After
    /// the `CorporationDocumentSettings` setter runs it holds the caller's instance.
    /// </summary>
    private CorporationDocumentSettingsModel corporationDocumentSettings = new CorporationDocumentSettingsModel();    

    /// <summary>
    /// Raised with null arguments when a time combo, a time editor, the barcode check box or the
    /// skip-inventory check box changes. Setting these editors from the `DocumentSettings` setter
    /// can raise it too.
    /// </summary>
    public event EventHandler EditValueChanged;
    /// <summary>
    /// Raised with null arguments for the two settings stored in
    /// `CorporationDocumentSettingsModel`: the VAT accounting combo and the
    /// delete-production-orders check box.
    /// </summary>
    public event EventHandler CorporationEditValueChanged;

    /// <summary>
    /// Raised only from the spin editor's change handler, with `EventArgs.Empty`.
    /// </summary>
    public event EventHandler DocumentDateMaxDaysInFutureChanged;
    
    public event EventHandler VatAccountingChanged;
    public DocumentSettingsCtrl()
    {
      InitializeComponent();

      // In the designer, none of the runtime setup runs: combos are not filled, and no visibility
      // rules that read `CompanySetup` or `FranchiseSettings` are applied.
      if (VsHelper.IsDesigntime)
        return;      
      
      
      // All thirteen per-document combos are filled before any setter can run. `GetComboValue`
      // throws when a combo has no selection, and `combo_ValueChanged` calls it for every combo.
      var combos = new[]
                     {
                       cmbIncInvoice, cmbOutInvoice, cmbReturnedInvoice, cmbIncomingReturnedInvoice, cmbTransfer, cmbPreparation, cmbTransform, cmbDisassemblyDocument, cmbWriteOff,
                       cmbSales, cmbInventory, cmbIncomingServiceDocument, cmbOutgoingServiceDocument
                     };
      
      foreach (var c in combos)
        InitComboBox(c);

      // Every value from `VatAccounting.VALUES` becomes a combo item. `UpdateCorporationSettings`
      // casts the selected item back to `VatAccounting`, so the items must be values of that type.
      comboBoxVatAccounting.Properties.Items.AddRange(VatAccounting.VALUES.ToArray());

      // The VAT combo can be edited only when `CompanySetup.IsChainOrStandaloneRms` is true;
      // otherwise it is shown disabled.
      comboBoxVatAccounting.Enabled = CompanySetup.IsChainOrStandaloneRms;
      // The skip-first-inventory-step check box is shown only when `CompanySetup.IsChain` is true.
      // Its value is still read and written by `UpdateSettings` and the setter when it is hidden.
      checkEditSkipFirstInventoryStep.Visible = CompanySetup.IsChain;
      // Enabled and visible state of the delete-production-orders check box depends on the company
      // setup checked below.
      SetDeleteProductionOrdersZeroItemsEnabled();
    }

    /// <summary>
    /// Настройки документов
    /// </summary>
    public DocumentSettings DocumentSettings
    {
      // Each read rebuilds the stored settings object from the editors and returns that same
      // instance. Repeated reads therefore hand out one shared object, not separate copies.
      get { return DesignMode ? null : UpdateSettings(); }
      set
      {
        // The reference is kept before the null check. Properties of this object that the control
        // does not edit stay as the caller set them, and `UpdateSettings` later writes into this
        // same object.
        docSettings = value;

        // Returning here leaves the editors showing their previous values.
        if (DesignMode || docSettings == null)
          return;
        
        //Инвойс приходный
        if (value.DefaultDocumentTimes.ContainsKey(DocumentType.INCOMING_INVOICE))
        {
          // Only the time of day is used: the stored `DocumentTime.Minutes` value is added to
          // `DateTime.MinValue`. For example, 570 becomes 09:30, and `UpdateSettings` turns 09:30
          // back into 9 * 60 + 30 = 570.
          timeEditIncInvoice.Time = DateTime.MinValue.AddMinutes(value.DefaultDocumentTimes[DocumentType.INCOMING_INVOICE].DocumentTime.Minutes);
          SetComboValue(cmbIncInvoice, value.DefaultDocumentTimes[DocumentType.INCOMING_INVOICE].TimeType);
        }
        else
        {
          // With no stored entry, the editor resets to midnight and the combo to
          // `DefaultDocumentTimeType`. A later read therefore saves an explicit entry for this
          // type with time 0.
          timeEditIncInvoice.Time = DateTime.MinValue;
          SetComboValue(cmbIncInvoice, DefaultDocumentTimeType);
        }

        //Инвойс расходный
        if (value.DefaultDocumentTimes.ContainsKey(DocumentType.OUTGOING_INVOICE))
        {
          timeEditOutInvoice.Time = DateTime.MinValue.AddMinutes(value.DefaultDocumentTimes[DocumentType.OUTGOING_INVOICE].DocumentTime.Minutes);
          SetComboValue(cmbOutInvoice, value.DefaultDocumentTimes[DocumentType.OUTGOING_INVOICE].TimeType);
        }
        else
        {
          timeEditOutInvoice.Time = DateTime.MinValue;
          SetComboValue(cmbOutInvoice, DefaultDocumentTimeType);
        }

        //Трансферт
        if (value.DefaultDocumentTimes.ContainsKey(DocumentType.INTERNAL_TRANSFER))
        {
          timeEditTransfer.Time = DateTime.MinValue.AddMinutes(value.DefaultDocumentTimes[DocumentType.INTERNAL_TRANSFER].DocumentTime.Minutes);
          SetComboValue(cmbTransfer, value.DefaultDocumentTimes[DocumentType.INTERNAL_TRANSFER].TimeType);
        }
        else
        {
          timeEditTransfer.Time = DateTime.MinValue;
          SetComboValue(cmbTransfer, DefaultDocumentTimeType);
        }

        //Приготовления
        if (value.DefaultDocumentTimes.ContainsKey(DocumentType.PRODUCTION_DOCUMENT))
        {
          timeEditPreparetion.Time = DateTime.MinValue.AddMinutes(value.DefaultDocumentTimes[DocumentType.PRODUCTION_DOCUMENT].DocumentTime.Minutes);
          SetComboValue(cmbPreparation, value.DefaultDocumentTimes[DocumentType.PRODUCTION_DOCUMENT].TimeType);
        }
        else
        {
          timeEditPreparetion.Time = DateTime.MinValue;
          SetComboValue(cmbPreparation, DefaultDocumentTimeType);
        }

        //Конвертация
        if (value.DefaultDocumentTimes.ContainsKey(DocumentType.TRANSFORMATION_DOCUMENT))
        {
          timeEditTransform.Time = DateTime.MinValue.AddMinutes(value.DefaultDocumentTimes[DocumentType.TRANSFORMATION_DOCUMENT].DocumentTime.Minutes);
          SetComboValue(cmbTransform, value.DefaultDocumentTimes[DocumentType.TRANSFORMATION_DOCUMENT].TimeType);
        }
        else
        {
          timeEditTransform.Time = DateTime.MinValue;
          SetComboValue(cmbTransform, DefaultDocumentTimeType);
        }

        //Списания
        if (value.DefaultDocumentTimes.ContainsKey(DocumentType.WRITEOFF_DOCUMENT))
        {
          timeEditWriteOff.Time = DateTime.MinValue.AddMinutes(value.DefaultDocumentTimes[DocumentType.WRITEOFF_DOCUMENT].DocumentTime.Minutes);
          SetComboValue(cmbWriteOff, value.DefaultDocumentTimes[DocumentType.WRITEOFF_DOCUMENT].TimeType);
        }
        else
        {
          timeEditWriteOff.Time = DateTime.MinValue;
          SetComboValue(cmbWriteOff, DefaultDocumentTimeType);
        }

        //Клиентский чек
        if (value.DefaultDocumentTimes.ContainsKey(DocumentType.SALES_DOCUMENT))
        {
          timeEditSales.Time = DateTime.MinValue.AddMinutes(value.DefaultDocumentTimes[DocumentType.SALES_DOCUMENT].DocumentTime.Minutes);
          SetComboValue(cmbSales, value.DefaultDocumentTimes[DocumentType.SALES_DOCUMENT].TimeType);
        }
        else
        {
          timeEditSales.Time = DateTime.MinValue;
          // Sales uses its own default, because its combo has no `CURRENT_TIME` item.
          SetComboValue(cmbSales, SalesDefaultDocumentTimeType);
        }

        //Инветаризация
        if (value.DefaultDocumentTimes.ContainsKey(DocumentType.INCOMING_INVENTORY))
        {
          timeEditInventory.Time = DateTime.MinValue.AddMinutes(value.DefaultDocumentTimes[DocumentType.INCOMING_INVENTORY].DocumentTime.Minutes);
          SetComboValue(cmbInventory, value.DefaultDocumentTimes[DocumentType.INCOMING_INVENTORY].TimeType);
        }
        else
        {
          timeEditInventory.Time = DateTime.MinValue;
          SetComboValue(cmbInventory, DefaultDocumentTimeType);
        }

        //Возвратная накладная
        if (value.DefaultDocumentTimes.ContainsKey(DocumentType.RETURNED_INVOICE))
        {
          timeEditReturnedInvoice.Time = DateTime.MinValue.AddMinutes(value.DefaultDocumentTimes[DocumentType.RETURNED_INVOICE].DocumentTime.Minutes);
          SetComboValue(cmbReturnedInvoice, value.DefaultDocumentTimes[DocumentType.RETURNED_INVOICE].TimeType);
        }
        else
        {
          timeEditReturnedInvoice.Time = DateTime.MinValue;
          SetComboValue(cmbReturnedInvoice, DefaultDocumentTimeType);
        }

        //Возвратная приходная накладная
        if (value.DefaultDocumentTimes.ContainsKey(DocumentType.INCOMING_RETURNED_INVOICE))
        {
          timeEditIncomingReturnedInvoice.Time = DateTime.MinValue.AddMinutes(value.DefaultDocumentTimes[DocumentType.INCOMING_RETURNED_INVOICE].DocumentTime.Minutes);
          SetComboValue(cmbIncomingReturnedInvoice, value.DefaultDocumentTimes[DocumentType.INCOMING_RETURNED_INVOICE].TimeType);
        }
        else
        {
          timeEditIncomingReturnedInvoice.Time = DateTime.MinValue;
          SetComboValue(cmbIncomingReturnedInvoice, DefaultDocumentTimeType);
        }

        //Разборка
        if (value.DefaultDocumentTimes.ContainsKey(DocumentType.DISASSEMBLE_DOCUMENT))
        {
          timeEditDisassemblyDocument.Time = DateTime.MinValue.AddMinutes(value.DefaultDocumentTimes[DocumentType.DISASSEMBLE_DOCUMENT].DocumentTime.Minutes);
          SetComboValue(cmbDisassemblyDocument, value.DefaultDocumentTimes[DocumentType.DISASSEMBLE_DOCUMENT].TimeType);
        }
        else
        {
          timeEditDisassemblyDocument.Time = DateTime.MinValue;
          SetComboValue(cmbDisassemblyDocument, DefaultDocumentTimeType);
        }

        //Накладная на оказание услуг(приход)
        if(value.DefaultDocumentTimes.ContainsKey(DocumentType.INCOMING_SERVICE))
        {
          timeEditIncomingServiceDocument.Time = DateTime.MinValue.AddMinutes(value.DefaultDocumentTimes[DocumentType.INCOMING_SERVICE].DocumentTime.Minutes);
          SetComboValue(cmbIncomingServiceDocument, value.DefaultDocumentTimes[DocumentType.INCOMING_SERVICE].TimeType);
        }
        else
        {
          timeEditIncomingServiceDocument.Time = DateTime.MinValue;
          SetComboValue(cmbIncomingServiceDocument, DefaultDocumentTimeType);
        }

        //Накладная на оказание услуг(расход)
        if (value.DefaultDocumentTimes.ContainsKey(DocumentType.OUTGOING_SERVICE))
        {
          timeEditOutgoingServiceDocument.Time = DateTime.MinValue.AddMinutes(value.DefaultDocumentTimes[DocumentType.OUTGOING_SERVICE].DocumentTime.Minutes);
          SetComboValue(cmbOutgoingServiceDocument, value.DefaultDocumentTimes[DocumentType.OUTGOING_SERVICE].TimeType);
        }
        else
        {
          timeEditOutgoingServiceDocument.Time = DateTime.MinValue;
          SetComboValue(cmbOutgoingServiceDocument, DefaultDocumentTimeType);
        }
        // Called once after all thirteen combos are set so the visibility of every time editor
        // matches its combo. This also raises `EditValueChanged`, so loading settings notifies
        // subscribers.
        combo_ValueChanged(null, null);
        // Setting `Checked` to a different value fires `checkEdit_CheckedChanged` and so raises
        // `EditValueChanged` again.
        checkUseBarcodesInDocuments.Checked = value.UseBarcodesInDocuments;
        checkEditSkipFirstInventoryStep.Checked = value.SkipFirstInventoryStep;
      }
    }
    
    /// <summary>
    /// Настройки документов, для конкретной корпорации
    /// </summary>
    public CorporationDocumentSettingsModel CorporationDocumentSettings
    {
      get
      {
        // Each read copies the two corporation editors into the stored model and returns that same
        // instance.
        return DesignMode ? null : UpdateCorporationSettings();
      }
      set
      {
        // As with `DocumentSettings`, the caller's instance is kept and later modified by
        // `UpdateCorporationSettings`.
        corporationDocumentSettings = value;

        if (DesignMode || corporationDocumentSettings == null )
          return;
        
        // Changing these two editors fires their handlers, which raise
        // `CorporationEditValueChanged` while loading.
        checkEditDeleteProductionOrdersZeroItems.Checked = value.DeleteProductionOrderZeroItems;
        // The value should be one of the combo items added in the constructor so the cast in
        // `UpdateCorporationSettings` succeeds.
        comboBoxVatAccounting.EditValue = value.VatAccounting;
      }
    }
    
    /// <summary>
    /// Reads and writes the spin editor directly, with no backing field. The designer limits the
    /// editor to 1 through 36500, and the getter drops any fraction when it casts the decimal to
    /// `int`.
    /// </summary>
    public int DocumentDateMaxDaysInFuture
    {
      get { return (int) spinDocumentDateMaxDaysInFuture.Value; }
      set { spinDocumentDateMaxDaysInFuture.Value = value; }
    }
    
    private void SetDeleteProductionOrdersZeroItemsEnabled()
    {
      // Chain setups always show the delete-production-orders check box and allow it to be edited.
      if (CompanySetup.IsChain)
      {
        checkEditDeleteProductionOrdersZeroItems.Enabled = checkEditDeleteProductionOrdersZeroItems.Visible = true;
      }
      else if (CompanySetup.IsRMS)
      {
        // An RMS setup with replication configured shows the check box but does not allow it to be
        // edited.
        if (CompanySetup.IsReplicationConfigured)
        {
          checkEditDeleteProductionOrdersZeroItems.Enabled = false;
          checkEditDeleteProductionOrdersZeroItems.Visible = true;
        }
        else if (FranchiseSettings.IsFranchiseEnabled())
        {
          // An RMS setup without replication shows the check box and allows editing only when
          // franchise mode is enabled.
          checkEditDeleteProductionOrdersZeroItems.Enabled = checkEditDeleteProductionOrdersZeroItems.Visible = true;
        }
        else
        {
          // When neither `IsChain` nor `IsRMS` is true, none of these branches runs, and the check
          // box keeps the state the designer gave it.
          checkEditDeleteProductionOrdersZeroItems.Enabled = checkEditDeleteProductionOrdersZeroItems.Visible = false;
        }
      }
    }

    /// <summary>
    /// Событие на изменения состояния контрола
    /// </summary>
    private void RaiseEditValueChangedEvent()
    {
      // Raised with null arguments, so handlers must not rely on `e`.
      if (EditValueChanged != null)
        EditValueChanged(this, null);
    }
    
    /// <summary>
    /// Событие на изменения состояния контрола, сохраняемые для корпорации
    /// </summary>
    private void RaiseCorporationEditValueCangedEvent()
    {
      if (CorporationEditValueChanged != null)
        CorporationEditValueChanged(this, null);
    }

    private void RaiseDocumentDateMaxDaysInFutureChanged()
    {
      // Unlike the other two raise methods, this one passes `EventArgs.Empty`.
      DocumentDateMaxDaysInFutureChanged?.Invoke(this, EventArgs.Empty);
    }
    
    /// <summary>
    /// обновить данные в DocumentSettings, старые значения не затираются
    /// </summary>
    public DocumentSettings UpdateSettings()
    {
      // The dictionary is cleared and refilled with all thirteen types, so after a read every type
      // has an entry even if it was missing when loaded. Each time is stored as minutes since
      // midnight: for example, 17:45 gives 17 * 60 + 45 = 1065.
      docSettings.DefaultDocumentTimes.Clear();
      // `GetComboValue` throws `BrarovoException` if any combo has no selection, and that stops
      // the rebuild partway.
      docSettings.DefaultDocumentTimes.Add(DocumentType.INCOMING_INVOICE, new DefaultDocumentTime(new DayTime(timeEditIncInvoice.Time.Hour * 60 + timeEditIncInvoice.Time.Minute), GetComboValue(cmbIncInvoice)));
      docSettings.DefaultDocumentTimes.Add(DocumentType.OUTGOING_INVOICE, new DefaultDocumentTime(new DayTime(timeEditOutInvoice.Time.Hour * 60 + timeEditOutInvoice.Time.Minute), GetComboValue(cmbOutInvoice)));
      docSettings.DefaultDocumentTimes.Add(DocumentType.INTERNAL_TRANSFER, new DefaultDocumentTime(new DayTime(timeEditTransfer.Time.Hour * 60 + timeEditTransfer.Time.Minute), GetComboValue(cmbTransfer)));
      docSettings.DefaultDocumentTimes.Add(DocumentType.PRODUCTION_DOCUMENT, new DefaultDocumentTime(new DayTime(timeEditPreparetion.Time.Hour * 60 + timeEditPreparetion.Time.Minute), GetComboValue(cmbPreparation)));
      docSettings.DefaultDocumentTimes.Add(DocumentType.TRANSFORMATION_DOCUMENT, new DefaultDocumentTime(new DayTime(timeEditTransform.Time.Hour * 60 + timeEditTransform.Time.Minute), GetComboValue(cmbTransform)));
      docSettings.DefaultDocumentTimes.Add(DocumentType.WRITEOFF_DOCUMENT, new DefaultDocumentTime(new DayTime(timeEditWriteOff.Time.Hour * 60 + timeEditWriteOff.Time.Minute), GetComboValue(cmbWriteOff)));
      docSettings.DefaultDocumentTimes.Add(DocumentType.SALES_DOCUMENT, new DefaultDocumentTime(new DayTime(timeEditSales.Time.Hour * 60 + timeEditSales.Time.Minute), GetComboValue(cmbSales)));
      docSettings.DefaultDocumentTimes.Add(DocumentType.INCOMING_INVENTORY, new DefaultDocumentTime(new DayTime(timeEditInventory.Time.Hour * 60 + timeEditInventory.Time.Minute), GetComboValue(cmbInventory)));
      docSettings.DefaultDocumentTimes.Add(DocumentType.RETURNED_INVOICE, new DefaultDocumentTime(new DayTime(timeEditReturnedInvoice.Time.Hour * 60 + timeEditReturnedInvoice.Time.Minute), GetComboValue(cmbReturnedInvoice)));
      docSettings.DefaultDocumentTimes.Add(DocumentType.INCOMING_RETURNED_INVOICE, new DefaultDocumentTime(new DayTime(timeEditIncomingReturnedInvoice.Time.Hour * 60 + timeEditIncomingReturnedInvoice.Time.Minute), GetComboValue(cmbIncomingReturnedInvoice)));
      docSettings.DefaultDocumentTimes.Add(DocumentType.DISASSEMBLE_DOCUMENT, new DefaultDocumentTime(new DayTime(timeEditDisassemblyDocument.Time.Hour * 60 + timeEditDisassemblyDocument.Time.Minute), GetComboValue(cmbDisassemblyDocument)));
      docSettings.DefaultDocumentTimes.Add(DocumentType.INCOMING_SERVICE, new DefaultDocumentTime(new DayTime(timeEditIncomingServiceDocument.Time.Hour * 60 + timeEditIncomingServiceDocument.Time.Minute), GetComboValue(cmbIncomingServiceDocument)));
      docSettings.DefaultDocumentTimes.Add(DocumentType.OUTGOING_SERVICE, new DefaultDocumentTime(new DayTime(timeEditOutgoingServiceDocument.Time.Hour * 60 + timeEditOutgoingServiceDocument.Time.Minute), GetComboValue(cmbOutgoingServiceDocument)));
      // Both flags are read whether or not their check boxes are visible.
      docSettings.UseBarcodesInDocuments = checkUseBarcodesInDocuments.Checked;
      docSettings.SkipFirstInventoryStep = checkEditSkipFirstInventoryStep.Checked;
      return docSettings;
    }
    
    /// <summary>
    /// Copies only the two corporation editors into the stored model. Other properties of the model
    /// keep whatever the setter's caller supplied.
    /// </summary>
    public CorporationDocumentSettingsModel UpdateCorporationSettings()
    {
      corporationDocumentSettings.DeleteProductionOrderZeroItems = checkEditDeleteProductionOrdersZeroItems.Checked;
      // The cast expects the combo's `EditValue` to be a `VatAccounting` value. The designer
      // disallows null input for this combo.
      corporationDocumentSettings.VatAccounting = (VatAccounting)comboBoxVatAccounting.EditValue;
      return corporationDocumentSettings;      
    }

    /// <summary>
    /// Настроить комбобокс для выбора документа(в какое время проставлять дату документа)
    /// </summary>
    /// <param name="comboBox"></param>
    private void InitComboBox(ComboBoxEdit comboBox)
    {
      // Throws for null so no setup is attempted on a missing editor.
      if (comboBox == null)
      {
        throw new ArgumentNullException(nameof(comboBox));
      }
        
      // Items are added in a fixed order: specific time, current time (skipped for sales), then
      // session end time.
      comboBox.Properties.Items.Add(DocumentTimeType.SPECIFIC_TIME);
      // The sales combo gets no `CURRENT_TIME` item, so it offers only a specific time or the
      // session end time.
      if (comboBox != cmbSales)
      {
        comboBox.Properties.Items.Add(DocumentTimeType.CURRENT_TIME);
      }
      comboBox.Properties.Items.Add(DocumentTimeType.SESSION_END_TIME);
      // For the sales combo, `SetComboValue` maps this `CURRENT_TIME` default to `SPECIFIC_TIME`.
      SetComboValue(comboBox, DefaultDocumentTimeType);
      // The handler is attached only after a value is selected. If it were attached earlier, the
      // first selection would run `combo_ValueChanged` while later combos are still empty, and
      // `GetComboValue` would throw.
      comboBox.SelectedValueChanged += combo_ValueChanged;
    }

    /// <summary>
    /// Установить значение конмбобокса
    /// </summary>
    /// <param name="comboBox"></param>
    /// <param name="value"></param>
    private void SetComboValue(ComboBoxEdit comboBox, DocumentTimeType value)
    {
      if (comboBox == null)
      {
        throw new ArgumentNullException(nameof(comboBox));
      }
      // для клиентских чеков по умолчанию показываем фиксированное время
      var actualValue = value;
      // This mapping applies to every caller, so stored sales settings with `CURRENT_TIME` are
      // shown and saved back as `SPECIFIC_TIME`.
      if (comboBox == cmbSales && value == DocumentTimeType.CURRENT_TIME)
      {
        actualValue = SalesDefaultDocumentTimeType;
      }
      // If `actualValue` is not in the combo's items, the selection may be left unset, and later
      // `GetComboValue` calls would throw.
      comboBox.SelectedItem = actualValue;
    }

    /// <summary>
    /// Получить значение комбобокса
    /// </summary>
    /// <param name="comboBox"></param>
    /// <returns></returns>
    private DocumentTimeType GetComboValue(ComboBoxEdit comboBox)
    {
      if (comboBox == null)
      {
        throw new ArgumentNullException(nameof(comboBox));
      }
      // An empty selection, or an item that is not a `DocumentTimeType`, gives null here.
      var timeType = comboBox.SelectedItem as DocumentTimeType;
      // The exception message names the combo, which shows which of the thirteen combos had no
      // selection.
      if (timeType == null)
        throw new BrarovoException("Nothing selected in " + comboBox.Name);
      return (DocumentTimeType)timeType;
    }

    /// <summary>
    /// Обработчик события изменения комбобоксов
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void combo_ValueChanged(object sender, EventArgs e)
    {
      // A time editor is hidden only for `CURRENT_TIME`. Both `SPECIFIC_TIME` and
      // `SESSION_END_TIME` keep it visible. Hidden editors still hold a time, and `UpdateSettings`
      // saves it.
      timeEditIncInvoice.Visible = GetComboValue(cmbIncInvoice) != DocumentTimeType.CURRENT_TIME;
      timeEditOutInvoice.Visible = GetComboValue(cmbOutInvoice) != DocumentTimeType.CURRENT_TIME;
      timeEditTransfer.Visible = GetComboValue(cmbTransfer) != DocumentTimeType.CURRENT_TIME;
      timeEditPreparetion.Visible = GetComboValue(cmbPreparation) != DocumentTimeType.CURRENT_TIME;
      timeEditTransform.Visible = GetComboValue(cmbTransform) != DocumentTimeType.CURRENT_TIME;
      timeEditWriteOff.Visible = GetComboValue(cmbWriteOff) != DocumentTimeType.CURRENT_TIME;
      timeEditInventory.Visible = GetComboValue(cmbInventory) != DocumentTimeType.CURRENT_TIME;
      timeEditReturnedInvoice.Visible = GetComboValue(cmbReturnedInvoice) != DocumentTimeType.CURRENT_TIME;
      timeEditIncomingReturnedInvoice.Visible = GetComboValue(cmbIncomingReturnedInvoice) != DocumentTimeType.CURRENT_TIME;
      timeEditDisassemblyDocument.Visible = GetComboValue(cmbDisassemblyDocument) != DocumentTimeType.CURRENT_TIME;
      timeEditIncomingServiceDocument.Visible = GetComboValue(cmbIncomingServiceDocument) != DocumentTimeType.CURRENT_TIME;
      timeEditOutgoingServiceDocument.Visible = GetComboValue(cmbOutgoingServiceDocument) != DocumentTimeType.CURRENT_TIME;
      // Because the sales combo has no `CURRENT_TIME` item, this editor stays visible whenever the
      // selection comes from `SetComboValue`.
      timeEditSales.Visible = GetComboValue(cmbSales) != DocumentTimeType.CURRENT_TIME;

      // Every combo change raises `EditValueChanged`, even when the combo is changed during
      // loading.
      RaiseEditValueChangedEvent();
    }

    /// <summary>
    /// Обработчик на событие изменения времени
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void time_EditValueChanged(object sender, EventArgs e)
    {
      // Each time editor, whether it is wired to `EditValueChanged` alone or also to `Modified`,
      // calls this handler and raises `EditValueChanged`.
      RaiseEditValueChangedEvent();
    }

    /// <summary>
    /// Обработчик на событие изменения количества дней(время документа не позднее чем)
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void spinDocumentDateMaxDaysInFuture_EditValueChanged(object sender, EventArgs e)
    {
      // The day limit reports through its own event, not `EditValueChanged`, so a host can store
      // it separately from `DocumentSettings`.
      RaiseDocumentDateMaxDaysInFutureChanged();
    }

    /// <summary>
    /// Обработчик на событие изменения флажков
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void checkEdit_CheckedChanged(object sender, EventArgs e)
    {
      // Shared by the barcode and skip-inventory check boxes. Both are stored in
      // `DocumentSettings`.
      RaiseEditValueChangedEvent();
    }
    
    /// <summary>
    /// Обработчик для режима НДС
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ComboBoxVatAccounting_EditValueChanged(object sender, EventArgs e)
    {      
      // VAT accounting is stored in `CorporationDocumentSettingsModel`, so it uses the corporation
      // event.
      RaiseCorporationEditValueCangedEvent();
    }

    /// <summary>
    /// The delete-production-orders flag is also a corporation setting, so it raises
    /// `CorporationEditValueChanged` rather than `EditValueChanged`.
    /// </summary>
    private void checkEditDeleteProductionOrdersZeroItems_CheckedChanged(object sender, EventArgs e)
    {
      RaiseCorporationEditValueCangedEvent();
    }
  }
}
