/*
 * Coordinates an invoice editing view with its model and the server document. The constructor
 * builds a blank model through a subclass hook, sets permissions and attaches handlers to the
 * view, the record list and the model. SetData loads a document, or starts a new one when given
 * null, into the model and view records, always ending with exactly one empty row. Grid edits
 * arrive as ListChanged events and go through OnRecordFieldChanged to per-field virtual hooks.
 * SaveDocument copies the model into the document, validates it, sends it to the service and swaps
 * in a pre-save clone if anything fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Common.Interfaces;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Invoices.Models;
using Brarovo.UI.Invoices.ModelRecordCreators;
using Brarovo.UI.Invoices.Views;
using Brarovo.UI.Invoices.ViewRecordCreator;
using Brarovo.UI.Properties;
using Container = Brarovo.Data.Container;
using Math = System.Math;

namespace Brarovo.UI.Invoices
{
    /// <summary>
    /// Derived controllers supply the model, the blank document, the permission rules and the
    /// record converters, and refine the per-field hooks. The constructor calls CreateBlankModel
    /// and UpdatePermissions, so overrides of these run before the derived constructor body.
    /// </summary>
    public abstract class AbstractInvoiceController : IDisposable, IAddRemoveEventHandlers, IDocumentNumber
    {
        /// <summary>
        /// Null until a document is loaded or first saved. IsDocumentWasNeverSaved, InvoiceStatus
        /// (NEW) and ShowTransactions all read it directly.
        /// </summary>
        private AbstractInvoiceDocument invoiceDocument;
        protected readonly IInvoiceView invoiceView;
        /// <summary>
        /// Set by view and model changes. Cleared at the end of SetData and after a fully
        /// successful SaveDocument.
        /// </summary>
        protected bool isChanged;
        protected AbstractInvoiceModel invoiceModel;
        private bool eventsSubscribed;

        private bool canView;
        private bool canEdit;
        private bool canProccess;

        /// <summary>
        /// When true, BeforeSaveDocument skips the confirmation for re-saving a processed document.
        /// ControllerInvoiceValidation sets and clears it around its number retries.
        /// </summary>
        private bool ignoreNextReprocessMessage;

        protected abstract AbstractInvoiceModel CreateBlankModel();

        /// <summary>
        /// Called once from the constructor, right after the blank model exists. A new document's
        /// WithProcess is later taken from CanProccess, so the permission values must be ready
        /// before SetData(null).
        /// </summary>
        protected abstract void UpdatePermissions();

        /// <summary>
        /// Called by SaveDocument after the document's items are cleared. It turns each non-empty
        /// view record into a server item; null or empty items it returns are dropped.
        /// </summary>
        protected abstract IServerModelRecordCreator GetServerModelRecordCreator(AbstractInvoiceDocument invoiceDocument);

        /// <summary>
        /// Called by SaveDocument only when no document exists yet. A null return makes
        /// SaveDocument return false without changing anything.
        /// </summary>
        protected abstract AbstractInvoiceDocument CreateBlankInvoice();

        protected AbstractInvoiceController(IInvoiceView invoiceView)
        {
            if (invoiceView == null)
            {
                throw new BrarovoException("InvoiceView must be not null.");
            }

            this.invoiceView = invoiceView;
            // The model must exist before SubscribeToEvents, which attaches to its RecordList and
            // PropertyChanged.
            invoiceModel = CreateBlankModel();
            UpdatePermissions();

            //Подписываемся на текущие события, чтоб вьюшка отреагировала на изменения первого пустого документа
            SubscribeToEvents();
        }

        /// <summary>
        /// Returns the model's live list rather than a copy. The ListChanged handler in
        /// SubscribeToEvents attaches to whichever list instance this returns at that moment.
        /// </summary>
        public BindingList<AbstractInvoiceRecord> DataSource
        {
            get
            {
                return invoiceModel.RecordList;
            }
        }

        /// <summary>
        /// Marks the document changed without calling back into the view, unlike Changed, which
        /// also calls invoiceView.ViewChanged.
        /// </summary>
        public void HandleViewChanged()
        {
            isChanged = true;
        }

        protected void Changed()
        {
            isChanged = true;
            invoiceView.ViewChanged();
        }


        /// <summary>
        /// The trailing empty row alone gives false. At least one filled record is needed.
        /// </summary>
        public bool HaveNotEmptyRows
        {
            get
            {
                return invoiceModel.RecordList != null &&
                       invoiceModel.RecordList.FirstOrDefault(rec => !rec.IsEmptyRecord) != null;
            }
        }

        /// <summary>
        /// Документ сохранен
        /// </summary>
        public bool IsDocumentSaved
        {
            get
            {
                // True only when the document exists on this controller and nothing has changed
                // since it was loaded or saved.
                return !isChanged && invoiceDocument != null;
            }
        }

        /// <summary>
        /// Документ вообще не сохранялся ни разу
        /// </summary>
        public bool IsDocumentWasNeverSaved
        {
            get
            {
                return invoiceDocument == null;
            }
        }

        /// <summary>
        /// Является ли документ дубликатом другого
        /// </summary>
        public bool IsDocumentDuplicate
        {
            get { return InvoiceDocument != null && InvoiceDocument.IsDuplicate; }
        }


        protected AbstractInvoiceDocument InvoiceDocument
        {
            get
            {
                return invoiceDocument;
            }
        }

        /// <summary>
        /// Текущий пользователь не может редактировать время создания документа
        /// </summary>
        public bool UserCannotEditInvoiceTime
        {
            get
            {
                return !Permission.CAN_EDIT_DOCUMENT_TIME.IsAllowedForCurrentUser;
            }
        }

        /// <summary>
        /// Пользователь может просматривать документ в текущем статусе
        /// </summary>
        public bool CanView
        {
            get
            {
                return canView;
            }

            protected set
            {
                canView = value;
            }
        }

        /// <summary>
        /// Пользователь может редактировать документ в текущем статусе
        /// </summary>
        public bool CanEdit
        {
            get
            {
                return canEdit;
            }

            protected set
            {
                canEdit = value;
            }
        }

        /// <summary>
        /// Пользователь может перевести документ в проведенные или отменить проведение
        /// </summary>
        public bool CanProccess
        {
            get
            {
                return canProccess;
            }

            protected set
            {
                canProccess = value;
            }
        }

        public DocumentStatus InvoiceStatus
        {
            get
            {
                // A document that was never loaded or saved reports NEW.
                return invoiceDocument == null ? DocumentStatus.NEW : invoiceDocument.Status;
            }
        }

        /// <summary>
        /// Takes the department of the first store from DocumentStores. It is null when no store is
        /// set, and IsDocumentInOpenPeriod passes that value on.
        /// </summary>
        public DepartmentEntity DocumentDepartment
        {
            get
            {
                var stores = DocumentStores;
                return stores.Any() ? stores.FirstOrDefault().GetDepartmentEntity() : null;
            }
        }

        public bool IsAutomatic
        {
            get
            {
                return invoiceModel.IsAutomatic;
            }
        }

        /// <summary>
        /// In default-store mode this yields that single store, or nothing if none is chosen.
        /// Otherwise it yields the distinct non-null record stores in list order.
        /// </summary>
        public IEnumerable<Store> DocumentStores
        {
            get
            {
                if (invoiceModel.UseDefaultStore)
                {
                    if (invoiceModel.DefaultStore == null)
                        return Enumerable.Empty<Store>();
                    return invoiceModel.DefaultStore.AsSequence<Store>();
                }

                var result = invoiceModel.RecordList.Where(rec => rec.RecordStore != null).Select(rec => rec.RecordStore).Distinct().ToArray();
                if (result == null)
                {
                    throw new NullReferenceException("Result must be not null");
                }
                if (result.Any(store => store == null))
                {
                    throw new NullReferenceException("All stores must be not null");
                }
                return result;
            }
        }

        public Store InvoiceDefaultStore
        {
            get
            {
                return invoiceModel.DefaultStore;
            }
        }

        /// <summary>
        /// Set only by the focused-row handler. UpdateInvoiceView and OnProductChanged use it to
        /// refresh containers and product data.
        /// </summary>
        public AbstractInvoiceRecord FocusedRecord { get; private set; }

        public AbstractInvoiceModel GetInvoiceModel()
        {
            return invoiceModel;
        }

        /// <summary>
        /// SetData(null) starts a new document. Loading does not clear RecordList, so the list must
        /// not already hold an empty record, or AddEmptyRecord throws.
        /// </summary>
        public void SetData(AbstractInvoiceDocument invoice)
        {
            // Model properties are assigned here, so DoActionWithoutHandlers wraps the step to
            // keep invoiceModel_PropertyChanged and its ChangeDefaultStore call out of the load.
            this.DoActionWithoutHandlers(() =>
            {
                SetInvoiceDataToModel(invoice);
            });

            if (invoice != null)
            {
                IViewRecordCreator viewRecordCreator = GetViewRecordCreator();

                if (viewRecordCreator != null)
                {
                    foreach (AbstractInvoiceItem item in invoice.Items)
                    {
                        AbstractInvoiceRecord newRecord = viewRecordCreator.CreateViewRecord(item);
                        // Records are added without view updates. The grid and footer are
                        // refreshed once by UpdateInvoiceView below.
                        AddRecord(newRecord, false);
                    }

                }
            }

            // Every loaded list ends with one empty row for entering the next record.
            AddEmptyRecord();

            this.DoActionWithoutHandlers(UpdateInvoiceView);

            // Loading counts as unchanged, whatever the steps above reported.
            isChanged = false;

            // These checks enforce the list invariants after loading. With a default store, every
            // filled record uses that store; the list is never empty; and it holds exactly one
            // empty row.
            if (invoiceModel.DefaultStore != null &&
                invoiceModel.RecordList.Any(rec => !Equals(rec.RecordStore, invoiceModel.DefaultStore) &&
                                                   !rec.IsEmptyRecord))
            {
                throw new BrarovoException("If default store is selected all records stores must be equal to DefaultStore.");
            }
            if (invoiceModel.RecordList.IsEmpty())
            {
                throw new BrarovoException("Records count must be greater than 0.");
            }

            if (invoiceModel.RecordList.Count(rec => rec.IsEmptyRecord) != 1)
            {
                throw new BrarovoException("Only one empty record can present at a time.");
            }
        }

        /// <summary>
        /// An override that returns null makes SetData skip the document's items, leaving only the
        /// empty row.
        /// </summary>
        protected virtual IViewRecordCreator GetViewRecordCreator()
        {
            return new AbstractViewInvoiceRecordCreator();
        }

        /// <summary>
        /// Assigns invoiceDocument even when the argument is null, so a null load resets the
        /// controller to a never-saved state.
        /// </summary>
        protected virtual void SetInvoiceDataToModel(AbstractInvoiceDocument invoice)
        {
            invoiceDocument = invoice;

            if (invoice != null)
            {
                invoiceModel.DefaultStore = invoice.DefaultStore;
                // Default-store mode is on exactly when the loaded document has a default store.
                invoiceModel.UseDefaultStore = invoice.DefaultStore != null;
                invoiceModel.InvoiceComment = invoice.Comment;
                invoiceModel.InvoiceDate = invoice.DateIncoming;
                invoiceModel.InvoiceNumber = invoice.DocumentNumber;
                // WithProcess mirrors the loaded status: PROCESSED gives true, any other status
                // gives false.
                invoiceModel.WithProcess = invoice.Status == DocumentStatus.PROCESSED;
                invoiceModel.Conception = invoice.Conception;
            }
            else
            {
                // A new document starts with WithProcess equal to CanProccess and with the current
                // time. UseDefaultStore is left as it is.
                invoiceModel.WithProcess = CanProccess;
                invoiceModel.InvoiceDate = DateTime.Now;

                // When enabled, a new document reuses the store remembered by AfterSaveDocument,
                // but only if EntityManager still holds that id.
                if (Config.NeedSubstituteLastInvoiceStore)
                {
                    if (Config.LastInvoiceStoreId != null)
                    {
                        if (EntityManager.INSTANCE.Contains(Config.LastInvoiceStoreId.Value))
                        {
                            // The cast gives null when the entity is not a Store, and that null is
                            // then assigned as the default store.
                            var s = EntityManager.INSTANCE.Get(Config.LastInvoiceStoreId.Value) as Store;
                            invoiceModel.DefaultStore = s;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the footer, the grid and the focused product's containers, then calls
        /// UpdateStoreRemains, which is empty in this class.
        /// </summary>
        protected virtual void UpdateInvoiceView()
        {
            invoiceView.UpdateFooter();
            invoiceView.UpdateGrid();
            if (FocusedRecord != null && FocusedRecord.InvoiceProduct != null)
            {
                invoiceView.SetProductContainers(GetProductContainers(FocusedRecord.InvoiceProduct));
            }
            UpdateStoreRemains();
        }

        /// <summary>
        /// Used to roll back after a failed save. The restored clone takes the Id of the document
        /// it replaces, so an Id set on the document during the attempt is kept.
        /// </summary>
        private void SubstituteInvoiceDocument(AbstractInvoiceDocument substitutor)
        {
            if (invoiceDocument != null && substitutor != null)
            {
                substitutor.Id = invoiceDocument.Id;
            }

            invoiceDocument = substitutor;
        }

        public void ShowTransactions()
        {
            // Passes invoiceDocument as it stands, which is null before the first save.
            FinanceCommonInstance.INSTANCE.OpenAllTransactionsForDocument(invoiceDocument);
        }

        /// <summary>
        /// Order of steps: permission and confirmation checks, document creation, snapshot, copying
        /// the model in, rebuilding items, validation, setting the status, the service call, then
        /// AfterSaveDocument. Each false result after the snapshot restores it.
        /// </summary>
        public bool SaveDocument()
        {
            if (!BeforeSaveDocument())
            {
                return false;
            }

            if (invoiceDocument == null)
            {
                invoiceDocument = CreateBlankInvoice();
            }

            if (invoiceDocument == null)
            {
                return false;
            }

            // The snapshot is taken after CreateBlankInvoice, so for a new document a rollback
            // restores the blank document rather than null.
            var beforeSaveInvoiceDocument = invoiceDocument.DeepClone(Guid.NewGuid()) as AbstractInvoiceDocument;

            try
            {
                UpdateInvoiceDocumentOnSave(invoiceDocument);
                // Items are rebuilt from scratch on every save. The empty row and items that the
                // creator reports as empty are never sent.
                invoiceDocument.Items.Clear();

                var modelRecordCreator = GetServerModelRecordCreator(invoiceDocument);
                foreach (AbstractInvoiceRecord rec in invoiceModel.RecordList.Where(r => !r.IsEmptyRecord))
                {
                    AbstractInvoiceItem modelItem = modelRecordCreator.CreateModelRecord(rec);
                    if (modelItem != null && !modelItem.IsEmptyItem)
                    {
                        invoiceDocument.Items.Add(modelItem);
                    }
                }

                if (!ControllerInvoiceValidation(invoiceDocument))
                {
                    SubstituteInvoiceDocument(beforeSaveInvoiceDocument);
                    return false;
                }

                // The status is set only after validation, because ControllerInvoiceValidation
                // reads the previous status to detect un-processing.
                invoiceDocument.Status = invoiceModel.WithProcess ? DocumentStatus.PROCESSED : DocumentStatus.NEW;

                var asyncHelper = new AsyncCallHelper<DocumentValidationResult>(MainFormInstance.MainForm);
                // The save fails when the async call fails or returns a result marked invalid. A
                // null result counts as success.
                if (!asyncHelper.Call(ServiceClientFactory.DocumentService.SaveOrUpdateDocument(invoiceDocument, invoiceDocument.SuppressedWarnings)) || (asyncHelper.Value != null && !asyncHelper.Value.Valid))
                {
                    SubstituteInvoiceDocument(beforeSaveInvoiceDocument);
                    return false;
                }

                // A false return here rolls back only the local object; the service call above has
                // already succeeded.
                if (!AfterSaveDocument())
                {
                    SubstituteInvoiceDocument(beforeSaveInvoiceDocument);
                    return false;
                }

                isChanged = false;
                return true;
            }
            catch
            {
                SubstituteInvoiceDocument(beforeSaveInvoiceDocument);
                throw;
            }
        }

        /// <summary>
        /// Rights are read from the document type here, not from the CanView, CanEdit and
        /// CanProccess properties; the locals shadow the fields of the same names.
        /// </summary>
        protected virtual bool BeforeSaveDocument()
        {
            bool canView = invoiceModel.DocumentType.HasViewPermission();
            bool canEdit = invoiceModel.DocumentType.HasEditPermission();
            bool canProccess = invoiceModel.DocumentType.HasProcessPermission();

            // Edit rights are checked only when something changed, so an unchanged document passes
            // this check.
            if (isChanged && !canEdit)
            {
                GuiUtil.ShowErrorMessage(invoiceView.Window, Resources.AbstractInvoiceControllerNoRightsToExecuteOperation, Resources.AbstractInvoiceControllerSavingDoc);
                return false;
            }

            bool willBeCanProccess = invoiceModel.WithProcess;
            if (willBeCanProccess && !canProccess)
            {
                GuiUtil.ShowErrorMessage(invoiceView.Window, Resources.AbstractInvoiceControllerNoRightsToExecuteOperation, Resources.AbstractInvoiceControllerProcessedDoc);
                return false;
            }

            bool wasCanProccess = invoiceDocument != null && invoiceDocument.Status == DocumentStatus.PROCESSED;
            // Un-processing a saved processed document also requires the process right. Any answer
            // other than Yes to the reprocess dialog below cancels the save.
            if (wasCanProccess && !willBeCanProccess && !canProccess)
            {
                GuiUtil.ShowErrorMessage(invoiceView.Window, Resources.AbstractInvoiceControllerNoRightsToExecuteOperation, Resources.AbstractInvoiceControllerProcessedDocCancel);
                return false;
            }

            if (!ignoreNextReprocessMessage && isChanged && invoiceModel.WithProcess && InvoiceStatus == DocumentStatus.PROCESSED)
            {
                DialogResult message = GuiUtil.ShowConfirmationDialog(MainFormInstance.MainForm, Resources.AbstractInvoiceControllerDocWasChangedSaveWithProcess, Resources.WarningMessageCaption, Resources.AbstractInvoiceControllerSaveCaption);

                if (message != DialogResult.Yes)
                {
                    return false;
                }
            }

            return true;
        }

        protected virtual bool AfterSaveDocument()
        {
            // The remembered date and store are written to Config and saved. SetInvoiceDataToModel
            // reads LastInvoiceStoreId for the next new document.
            Config.LastInvoiceDate = invoiceModel.InvoiceDate;
            if (invoiceModel.UseDefaultStore && invoiceModel.DefaultStore != null)
            {
                // Only a selected default store is remembered.
                Config.LastInvoiceStoreId = invoiceModel.DefaultStore.Id;
            }
            Config.Save();
            return true;
        }

        /// <summary>
        /// Просто изменяет исходный документ, перед отправкой на сервер.
        /// </summary>
        /// <param name="invoice"></param>
        protected virtual void UpdateInvoiceDocumentOnSave(AbstractInvoiceDocument invoice)
        {
            // Copies only header fields. Items and status are set by SaveDocument. The document's
            // default store is null whenever default-store mode is off, even if the model still
            // holds a store.
            if (invoice != null)
            {
                invoice.Comment = invoiceModel.InvoiceComment;
                invoice.DateIncoming = invoiceModel.InvoiceDate;
                invoice.DefaultStore = invoiceModel.UseDefaultStore ? invoiceModel.DefaultStore : null;
                invoice.DocumentNumber = invoiceModel.InvoiceNumber;
                invoice.Conception = invoiceModel.Conception;
            }
        }

        /// <summary>
        /// Revalidates recursively until the number is accepted or the user stops. If the async
        /// call fails, the number check is skipped and the store check still runs. After a Yes
        /// answer, the suggested number is adopted and checked again. After Cancel, validation
        /// fails. Any other answer keeps the current number and continues.
        /// </summary>
        protected virtual bool ControllerInvoiceValidation(AbstractInvoiceDocument invoice)
        {
            var invoiceValidation = ServiceClientFactory.DocumentService.ValidateDocumentNumber(invoice);
            var asyncHelper = new AsyncCallHelper<DocumentValidationResult>(MainFormInstance.MainForm);
            if (asyncHelper.Call(invoiceValidation))
            {
                DocumentValidationResult invoiceValidResult = asyncHelper.Value;
                if (!invoiceValidResult.Valid)
                {
                    // DocumentNumbers writes through this controller's DocumentNumber property,
                    // that is, into invoiceModel.InvoiceNumber. The next line copies that value
                    // into the document.
                    if (DocumentNumbers.ApplyDocumentNumberIfEmpty(this, invoiceValidResult.OtherSuggestedNumber))
                    {
                        // The nested validation below resets this flag on every path.
                        ignoreNextReprocessMessage = true;
                        // A suggested number was applied, so it is copied to the document and
                        // validated again; the caller then sends the document to the server once.
                        invoice.DocumentNumber = invoiceModel.InvoiceNumber;
                        return ControllerInvoiceValidation(invoice);
                    }

                    DialogResult validationResult = DocumentNumbers.ShowValidationMessageBox(
                        MainFormInstance.MainForm,
                        invoiceValidResult,
                        true);
                    if (validationResult == DialogResult.Yes)
                    {
                        invoiceModel.InvoiceNumber = invoiceValidResult.OtherSuggestedNumber;
                        ignoreNextReprocessMessage = true;
                        invoice.DocumentNumber = invoiceModel.InvoiceNumber;
                        return ControllerInvoiceValidation(invoice);
                    }
                    if (validationResult == DialogResult.Cancel)
                    {
                        ignoreNextReprocessMessage = false;
                        return false;

                    }
                }
            }

            ignoreNextReprocessMessage = false;

            // All filled records with a store must belong to one department. For example, stores
            // in departments D1 and D2 show an error and return false. The department values are
            // compared with ==.
            if (DataSource.Count > 0)
            {
                if (DataSource.Any(rec => !rec.IsEmptyRecord && rec.RecordStore != null))
                {

                    var dep =
                        DataSource.FirstOrDefault(rec => !rec.IsEmptyRecord && rec.RecordStore != null)
                            .RecordStore.GetDepartmentEntity();
                    if (!DataSource.Where(rec => rec != null && !rec.IsEmptyRecord && rec.RecordStore != null).All(
                        rec => rec.RecordStore.GetDepartmentEntity() == dep))
                    {
                        GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, Resources
                                .DocumentHasTwoStoresFromDifferentDepartmentsText);
                        return false;
                    }
                }
            }
            // invoice.Status is set from WithProcess in SaveDocument only after this validation, so
            // this dialog is reached when the status is PROCESSED while WithProcess is false.
            if (invoice.Status == DocumentStatus.PROCESSED && (!invoiceModel.WithProcess))
            {
                DialogResult message = GuiUtil.ShowConfirmationDialog(MainFormInstance.MainForm, Resources.AbstractInvoiceControllerSaveProcessDoc, Resources.WarningMessageCaption, Resources.AbstractInvoiceControllerSaveCaption);

                if (message != DialogResult.Yes)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Throws if an empty row already exists. The new row is numbered Count + 1, so three
        /// filled records give the empty row number 4. The final check throws if the new record
        /// does not report itself as empty.
        /// </summary>
        protected void AddEmptyRecord()
        {
            if (invoiceModel.RecordList.Any(rec => rec.IsEmptyRecord))
            {
                throw new BrarovoException("Empty record is already present.");
            }

            var newRecord = new AbstractInvoiceRecord(invoiceModel.DocumentType) { RowNumber = invoiceModel.RecordList.Count + 1 };
            invoiceModel.RecordList.Add(newRecord);
            invoiceView.UpdateGrid();

            if (invoiceModel.RecordList.All(rec => !rec.IsEmptyRecord))
            {
                throw new BrarovoException("Empty record was not added.");
            }
        }

        /// <summary>
        /// Null records are ignored. Add appends at the end of the list, and ReassignRowNumbers
        /// then numbers rows by filled order.
        /// </summary>
        protected void AddRecord(AbstractInvoiceRecord record, bool withViewUpdate)
        {
            if (record != null)
            {
                invoiceModel.RecordList.Add(record);
                RegisterRecord(record, withViewUpdate);
            }
        }

        /// <summary>
        /// Функция, вызываемая при внешнем добавлении записи - при копи/пасте, например.
        /// </summary>
        protected void RegisterRecord(AbstractInvoiceRecord record, bool withViewUpdate)
        {
            if (record != null)
            {
                this.DoActionWithoutHandlers(() =>
                {
                    record.CurrentDocumentType = invoiceModel.DocumentType;
                    if (invoiceModel.DefaultStore != null && record.RecordStore != invoiceModel.DefaultStore)
                    {
                        record.RecordStore = invoiceModel.DefaultStore;
                    }

                    AmountInMeasureUnitChanged(record);
                    RecordStoreChanged(record);
                    CostPriceChanged(record);
                });

                ReassignRowNumbers();

                if (withViewUpdate)
                {
                    invoiceView.UpdateGrid();
                    invoiceView.UpdateFooter();
                }

            }
        }

        #region Подписка на события

        /// <summary>
        /// The eventsSubscribed flag makes repeated calls harmless. Overrides that add handlers
        /// should keep the flag in step with UnsubscribeFromEvents.
        /// </summary>
        public virtual void SubscribeToEvents()
        {
            if (eventsSubscribed)
            {
                return;
            }
            // This reacts to any product event, not only to products used in this invoice.
            EntityManager.INSTANCE.AddListener<Product>(OnProductChanged);

            if (invoiceView != null)
            {
                invoiceView.AfterCopyToClipboard += invoiceView_AfterCopyToClipboard;
                invoiceView.AfterPasteRecordFromClipboard += invoiceView_AfterPasteRecordFromClipboard;
                invoiceView.FocusedRowChanged += invoiceView_InvoiceViewFocusedRowChanged;
                invoiceView.InvoiceViewChanged += invoiceView_InvoiceViewChanged;
                invoiceView.BeforePasteRecordFromClipboard += invoiceView_InvoiceViewBeforePasteRecordFromClipboard;
            }

            DataSource.ListChanged += DataSource_ListChanged;
            invoiceModel.PropertyChanged += invoiceModel_PropertyChanged;
            eventsSubscribed = true;
        }

        /// <summary>
        /// Mirrors SubscribeToEvents handler for handler. Dispose calls it.
        /// </summary>
        public virtual void UnsubscribeFromEvents()
        {
            if (!eventsSubscribed)
            {
                return;
            }
            EntityManager.INSTANCE.RemoveListener<Product>(OnProductChanged);

            if (invoiceView != null)
            {
                invoiceView.AfterCopyToClipboard -= invoiceView_AfterCopyToClipboard;
                invoiceView.AfterPasteRecordFromClipboard -= invoiceView_AfterPasteRecordFromClipboard;
                invoiceView.FocusedRowChanged -= invoiceView_InvoiceViewFocusedRowChanged;
                invoiceView.InvoiceViewChanged -= invoiceView_InvoiceViewChanged;
                invoiceView.BeforePasteRecordFromClipboard -= invoiceView_InvoiceViewBeforePasteRecordFromClipboard;
            }

            DataSource.ListChanged -= DataSource_ListChanged;
            invoiceModel.PropertyChanged -= invoiceModel_PropertyChanged;
            eventsSubscribed = false;
        }

        /// <summary>
        /// The changed entity is not inspected. The focused record is always rerun through
        /// InvoiceProductChanged, which may add an empty row and reset the product size.
        /// </summary>
        private void OnProductChanged(Product entity, EntityEventType eventType)
        {
            if (FocusedRecord != null)
            {
                InvoiceProductChanged(FocusedRecord);
                invoiceView.UpdateGrid();
            }
        }

		/// <summary>
		/// Does nothing when no default store is set, so records keep their own stores. Otherwise
		/// every filled record takes the store and goes through RecordStoreChanged.
		/// </summary>
		protected void ChangeDefaultStore()
		{
            var curStore = invoiceModel.DefaultStore;
			if (curStore != null)
			{
				this.DoActionWithoutHandlers(() =>
				{
					foreach (AbstractInvoiceRecord rec in invoiceModel.RecordList)
					{
						if (rec != null && !rec.IsEmptyRecord)
						{
							rec.RecordStore = curStore;
							RecordStoreChanged(rec);
						}
					}
				});
				invoiceView.UpdateGrid();
			}
		}

        public string GetFooterText()
        {
            if (invoiceModel.RecordList != null)
            {
                // Only the total is rounded, with Decimal.Round's default to-even rule. For
                // example, 10.005 becomes 10.00 before formatting. The NDS sum is only formatted.
                decimal sum = invoiceModel.RecordList.Sum(record => record.RecordSum);
                decimal nds = invoiceModel.RecordList.Sum(record => record.NDSSum);
                string result = Decimal.Round(sum, 2).ToString(GuiSettings.MoneyFormatString);
                result += String.Format(Resources.AbstractInvoiceControllerIncludingNDS, CurrencyHelper.GuiCurrencyName);
                result += nds.ToString(GuiSettings.MoneyFormatString);
                return result;
            }
            return String.Empty;
        }

        /// <summary>
        /// Out-of-range indexes are dropped silently. Duplicate indexes make the counts differ, so
        /// for [0, 0] nothing is deleted and the result is false.
        /// </summary>
        public bool DeleteRows(List<int> dataSourceIndexes)
        {
            List<int> indexList = dataSourceIndexes.Where(ind => ind >= 0 && ind < invoiceModel.RecordList.Count).ToList();
            List<AbstractInvoiceRecord> recordsToDelete = indexList.Select(ind => invoiceModel.RecordList[ind]).ToList();

            return DeleteRows(recordsToDelete);
        }

        /// <summary>
        /// Deletion is all or nothing. Every record to delete must be a filled record in the list,
        /// so including the empty row aborts the whole call. An empty list returns true and only
        /// renumbers.
        /// </summary>
        public bool DeleteRows(List<AbstractInvoiceRecord> recordsToDelete)
        {
            if (recordsToDelete == null)
                return false;

            //Если не все строки для удаления найдены, то не будем ничего удалять.
            if (invoiceModel.RecordList.Where(rec => !rec.IsEmptyRecord && recordsToDelete.Contains(rec)).Count() == recordsToDelete.Count)
            {
                //Не заменяем спискок newRecordList, на случай подписки вьюшки на ListChanged.
                invoiceModel.RecordList.RemoveAll(rec => !rec.IsEmptyRecord && recordsToDelete.Contains(rec));
                ReassignRowNumbers();
                invoiceView.UpdateGrid();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Leaves a single fresh empty row. Header fields, invoiceDocument and isChanged are not
        /// touched.
        /// </summary>
        public void ClearDocument()
        {
            invoiceModel.RecordList.Clear();
            AddEmptyRecord();
            invoiceView.UpdateGrid();
        }

        /// <summary>
        /// Dates in a closed period always fail. Dates in a closing period pass only with the
        /// closing-period permission. DocumentDepartment can be null here when no store is set.
        /// </summary>
        public bool IsDocumentInOpenPeriod()
        {
            if (ClosePeriodUtil.IsInClosePeriod(invoiceModel.InvoiceDate, DocumentDepartment))
            {
                return false;
            }
            if (ClosePeriodUtil.IsInClosingPeriod(invoiceModel.InvoiceDate, DocumentDepartment) &&
                !Permission.CAN_CHANGE_DOCUMENTS_IN_CLOSING_PERIOD.IsAllowedForCurrentUser)
            {
                return false;
            }
            return true;
        }

        public virtual void UpdateStoreRemains()
        {

        }

        public virtual void UpdateCostPrices()
        {

        }

        protected virtual void OnBeforePasteRecord(Object record)
        {
            //Базовый класс ничего не делает с рекордами.
        }

        /// <summary>
        /// The record is marked Changed even when it is not in the list and the method returns
        /// early.
        /// </summary>
        protected virtual void OnAfterPasteRecord(AbstractInvoiceRecord invoiceRecord)
        {
            invoiceRecord.Changed = true;
            //Базовый класс не обработал логику. И класс рекорда вставляемого уже должен присутствовать.
            if (!invoiceModel.RecordList.Contains(invoiceRecord))
                return;

            // Pasted amounts become non-negative, so -3 becomes 3. The VAT rate is taken from the
            // record's Product, which must not be null here.
            invoiceRecord.AmountInMeasureUnit = Math.Abs(invoiceRecord.AmountInMeasureUnit);
            invoiceRecord.NDSPercent = invoiceRecord.Product.VatPercent;

            RegisterRecord(invoiceRecord, true);
        }

        /// <summary>
        /// Puts the main-unit container first, then the non-deleted containers sorted by name.
        /// Union drops duplicates by equality.
        /// </summary>
        protected IEnumerable<Container> GetProductContainers(Product product)
        {
            return Container.GetMeasureUnitContainer(product.MainUnit).AsSequence()
                            .Union(product.Containers.Where(cont => !cont.Deleted).OrderBy(cont => cont.Name));
        }

        public virtual Boolean CheckRecordProduct(Product product)
        {
            return true;
        }

        /// <summary>
        /// Only ItemChanged is handled. Additions, removals and resets do not reach the per-field
        /// hooks.
        /// </summary>
        private void DataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                AbstractInvoiceRecord changedRecord = DataSource[e.NewIndex];
                OnRecordFieldChanged(changedRecord, e.PropertyDescriptor.Name);
            }
        }

        private void invoiceModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnInvoiceModelPropertyChanged(e);
        }

        /// <summary>
        /// Every model property change marks the document changed. Turning UseDefaultStore off
        /// leaves the records' stores as they are.
        /// </summary>
        protected virtual void OnInvoiceModelPropertyChanged(PropertyChangedEventArgs e)
        {
            Changed();

            switch (e.PropertyName)
            {
                case nameof(AbstractInvoiceModel.DefaultStore):
                    ChangeDefaultStore();
                    break;
                case nameof(AbstractInvoiceModel.UseDefaultStore):
                    if (invoiceModel.UseDefaultStore)
                    {
                        ChangeDefaultStore();	
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs inside an InvoiceModelMuter scope for invoiceModel, which is disposed even if a
        /// hook throws. Property names not listed only mark the record Changed and notify the view.
        /// </summary>
        private void OnRecordFieldChanged(AbstractInvoiceRecord record, string recordField)
        {
            using (new InvoiceModelMuter(invoiceModel))
            {
                record.Changed = true;

                switch (recordField)
                {
                    case nameof(AbstractInvoiceRecord.AmountInContainer):
                        AmountInContainerChanged(record);
                        break;

                    case nameof(AbstractInvoiceRecord.AmountInMeasureUnit):
                        AmountInMeasureUnitChanged(record);
                        break;
                    case nameof(AbstractInvoiceRecord.CostPrice):
                        CostPriceChanged(record);
                        break;
                    case nameof(AbstractInvoiceRecord.CostPriceSummary):
                        CostPriceSumaryChanged(record);
                        break;
                    case nameof(AbstractInvoiceRecord.InvoiceProduct):
                        InvoiceProductChanged(record);
                        break;
                    case nameof(AbstractInvoiceRecord.NDSPercent):
                        NDSPercentChanged(record);
                        break;
                    case nameof(AbstractInvoiceRecord.NDSSum):
                        NDSSumChanged(record);
                        break;
                    case nameof(AbstractInvoiceRecord.Price):
                        PriceChanged(record);
                        break;
                    // PriceWithoutVat edits also go to PriceChanged, so PriceWithoutVatChanged is
                    // not reached from this dispatch.
                    case nameof(AbstractInvoiceRecord.PriceWithoutVat):
                        PriceChanged(record);
                        break;
                    case nameof(AbstractInvoiceRecord.ProductContainer):
                        ProductContainerChanged(record);
                        break;
                    case nameof(AbstractInvoiceRecord.ProductSize):
                        ProductSizeChanged(record);
                        break;
                    case nameof(AbstractInvoiceRecord.RecordDiscount):
                        RecordDiscountChanged(record);
                        break;
                    case nameof(AbstractInvoiceRecord.RecordStore):
                        RecordStoreChanged(record);
                        break;
                    case nameof(AbstractInvoiceRecord.RecordSum):
                        RecordSumChanged(record);
                        break;
                    case nameof(AbstractInvoiceRecord.RemainsAfter):
                        RemainsAfterChanged(record);
                        break;
                    case nameof(AbstractInvoiceRecord.RemainsBefore):
                        RemainsBeforeChanged(record);
                        break;
                    case nameof(AbstractInvoiceRecord.SumWithoutNDS):
                        SumWithoutNDSChanged(record);
                        break;
                    case nameof(AbstractInvoiceRecord.CounteragentProduct):
                        CounteragentProductChanged(record);
                        break;
                    case nameof(AbstractInvoiceRecord.IncomePricePerUnit):
                        IncomePricePerUnitChanged(record);
                        break;
                    case nameof(AbstractInvoiceRecord.IncomePriceSum):
                        IncomePriceSumChanged(record);
                        break;
                }

                invoiceView.ViewChanged();
            }
        }

        private void invoiceView_AfterPasteRecordFromClipboard(Object record)
        {
            // Pasted objects that are not invoice records are ignored.
            if (record == null ||
                !(record is AbstractInvoiceRecord))
                return;

            OnAfterPasteRecord(record as AbstractInvoiceRecord);
        }

        private void invoiceView_InvoiceViewBeforePasteRecordFromClipboard(BrarovoClipboardOperationInfo operationInfo)
        {
            OnBeforePasteRecord(operationInfo.Item);
        }

        private void invoiceView_AfterCopyToClipboard(BrarovoClipboardOperationDataInfo clipboardOperation)
        {
            // Only a cut removes rows, so only a cut needs renumbering and a refresh.
            if (clipboardOperation != null && clipboardOperation.OperationType == BrarovoClipboardOperationType.Cut)
            {
                ReassignRowNumbers();
                invoiceView.UpdateGrid();
                invoiceView.UpdateFooter();
            }
        }

        /// <summary>
        /// Считает все заполненные записи, присваивает RowNumber соответственно индексам + 1, чтоб начиналась не с ноля.
        /// Потом присваивает RowNumber записи пустой.
        /// </summary>
        private void ReassignRowNumbers()
        {
            var records = invoiceModel.RecordList.Where(rec => rec != null && !rec.IsEmptyRecord).ToList();
            for (int i = 0; i < records.Count; i++)
            {
                records[i].RowNumber = i + 1;
            }

            var emptyRecord = invoiceModel.RecordList.FirstOrDefault(rec => rec != null && rec.IsEmptyRecord);
            if (emptyRecord != null)
            {
                // The empty row gets the full count. With three filled records plus the empty row,
                // they are numbered 1, 2, 3 and 4.
                emptyRecord.RowNumber = invoiceModel.RecordList.Count;
            }
        }

        private void invoiceView_InvoiceViewChanged()
        {
            Changed();
        }

        private void invoiceView_InvoiceViewFocusedRowChanged(Int32 dataSourceIndex)
        {
            // An index of -1 or Count throws an ArgumentException instead of leaving FocusedRecord
            // unchanged.
            if (dataSourceIndex < 0 || dataSourceIndex >= DataSource.Count)
            {
                throw new ArgumentException(String.Format("invalid data index {0}", dataSourceIndex));
            }

            FocusedRecord = DataSource[dataSourceIndex];

            if (FocusedRecord != null && FocusedRecord.InvoiceProduct != null)
            {
                invoiceView.SetProductContainers(GetProductContainers(FocusedRecord.InvoiceProduct));
            }
        }

        /// <summary>
        /// Amount, container and product-size changes all recompute the record's amount factor.
        /// </summary>
        protected virtual void AmountInMeasureUnitChanged(AbstractInvoiceRecord record)
        {
            record.UpdateAmountFactor();
        }

        protected virtual void AmountInContainerChanged(AbstractInvoiceRecord record)
        {
            record.UpdateAmountFactor();
        }

        /// <summary>
        /// Filling the last empty row adds a new one, keeping the one-empty-row rule.
        /// </summary>
        protected virtual void CounteragentProductChanged(AbstractInvoiceRecord record)
        {
            if (!DataSource.Any(rec => rec.IsEmptyRecord))
            {
                AddEmptyRecord();
            }
        }

        protected virtual void SumWithoutNDSChanged(AbstractInvoiceRecord record)
        {
        }

        protected virtual void RemainsBeforeChanged(AbstractInvoiceRecord record)
        {
        }

        protected virtual void IncomePricePerUnitChanged(AbstractInvoiceRecord record)
        {
        }

        protected virtual void IncomePriceSumChanged(AbstractInvoiceRecord record)
        {
        }

        protected virtual void RemainsAfterChanged(AbstractInvoiceRecord record)
        {
        }

        protected virtual void RecordSumChanged(AbstractInvoiceRecord record)
        {
        }

        protected virtual void RecordStoreChanged(AbstractInvoiceRecord record)
        {
        }

        protected virtual void RecordDiscountChanged(AbstractInvoiceRecord record)
        {
        }

        protected virtual void ProductContainerChanged(AbstractInvoiceRecord record)
        {
            record.UpdateAmountFactor();
        }

        protected virtual void PriceChanged(AbstractInvoiceRecord record)
        {
        }

        protected virtual void PriceWithoutVatChanged(AbstractInvoiceRecord record)
        {
        }

        protected virtual void NDSPercentChanged(AbstractInvoiceRecord record)
        {
        }

        protected virtual void NDSSumChanged(AbstractInvoiceRecord record)
        {
        }

        /// <summary>
        /// Also called from OnProductChanged for the focused record. The empty-row check comes
        /// first, then the default size is set and the factor recomputed.
        /// </summary>
        protected virtual void InvoiceProductChanged(AbstractInvoiceRecord record)
        {
            if (!DataSource.Any(rec => rec.IsEmptyRecord))
            {
                AddEmptyRecord();
            }

            record.SetDefaultProductSize();

            record.UpdateAmountFactor();
        }

        protected virtual void ProductSizeChanged(AbstractInvoiceRecord record)
        {
            record.UpdateAmountFactor();
        }

        protected virtual void CostPriceSumaryChanged(AbstractInvoiceRecord record)
        {
        }

        protected virtual void CostPriceChanged(AbstractInvoiceRecord record)
        {
        }

        /// <summary>
        /// Releases only the event subscriptions, including the EntityManager product listener.
        /// </summary>
        public void Dispose()
        {
            UnsubscribeFromEvents();
        }

        #endregion

        /// <summary>
        /// Implements IDocumentNumber over the model's number, which lets DocumentNumbers apply
        /// suggested numbers during validation.
        /// </summary>
        public string DocumentNumber
        {
            get => invoiceModel.InvoiceNumber;
            set => invoiceModel.InvoiceNumber = value;
        }
    }
}
