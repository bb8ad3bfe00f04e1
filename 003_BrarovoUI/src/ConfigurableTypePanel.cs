using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.PaymentTypes.SubPanels;
using Brarovo.UI.Properties;
using Brarovo.UI.src.PaymentTypes.Panels.SubPanels;

namespace Brarovo.UI
{
    /// <summary> Панель настройки типа оплаты "Конфигурируемый тип оплаты". </summary>
    public sealed partial class ConfigurableTypePanel : XtraUserControl, IPaymentTypePanel
    {
        #region Поля

        /// <summary> Редакторы дочерних панелей настроек типов документов. </summary>
        private readonly Dictionary<DocumentType, IDocumentSettingsEditor> documentSettingsEditors;

        /// <summary> Редактор настроек текущего типа документа. </summary>
        /// <remarks> Может быть null, если тип документа не выбран. </remarks>
        private IDocumentSettingsEditor currentDocumentSettingsEditor;

        #endregion


        #region Get/set methods

        /// <summary> Выбранный тип документов. </summary>
        private DocumentType CurrentDocumentType
        {
            // A null EditValue falls back to the sales document, so this never returns null.
            // Because the combo items are the dictionary keys, the value is always a key of
            // documentSettingsEditors.
            get { return (DocumentType)(comboBoxEditDocTypes.EditValue ?? DocumentType.SALES_DOCUMENT); }
        }

        /// <summary> Редактор настроек текущего типа документа. </summary>
        /// <remarks> Может быть null, если тип документа не выбран. </remarks>
        private IDocumentSettingsEditor CurrentDocumentSettingsEditor
        {
            get { return currentDocumentSettingsEditor; }
            set
            {
                // If the same editor is selected again, its controls are not hidden and shown
                // again.
                if (ReferenceEquals(currentDocumentSettingsEditor, value))
                {
                    // Тот же самый редактор.
                    return;
                }

                // The old editor is hidden before the new one is shown. Several editors register
                // the same shared settings panel, so hiding after showing would hide controls the
                // new editor still needs.
                if (currentDocumentSettingsEditor != null)
                {
                    currentDocumentSettingsEditor.HideControls();
                }

                currentDocumentSettingsEditor = value;
                
                if (currentDocumentSettingsEditor != null)
                {
                    currentDocumentSettingsEditor.ShowControls();
                }
            }
        }

        /// <summary> Обновляет редактор настроек текущего типа документа с приведением в соответствие под выбранный тип документа. </summary>
        private void UpdateCurrentDocumentSettingsEditor()
        {
            // The indexer throws KeyNotFoundException for a type that has no registered editor.
            CurrentDocumentSettingsEditor = documentSettingsEditors[CurrentDocumentType];
            // An empty list means no newly selected departments to add to the selections.
            CurrentDocumentSettingsEditor.RefreshControlData(new List<Department>());
        }

        #endregion
        #region Delegates and events

        /// <summary> Событие изменения соответствующего типа оплаты. </summary>
        public event EventHandler BasePaymentTypeChanged;

        #endregion
        /// <summary> Подпанель настроек поставщика для документа "Приходная накладная". </summary>
        private readonly src.PaymentTypes.Panels.SubPanels.IncomingInvoiceSettingsPanel incomingInvoiceSettingsSubPanel = new src.PaymentTypes.Panels.SubPanels.IncomingInvoiceSettingsPanel();


        #region Construction methods

        /// <summary> Инициализирует новый экземпляр <see cref="ConfigurableTypePanel"/>. </summary>
        public ConfigurableTypePanel()
        {
            // In the designer the constructor stops here. InitializeComponent does not run and
            // documentSettingsEditors stays null.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            InitializeComponent();

            // Панель настроек "Приходной накладной"
            panel.Controls.Add(incomingInvoiceSettingsSubPanel);
            // The sub-panels are initialised before the editors that wrap them are created.
            incomingInvoiceSettingsSubPanel.Init();

            // инициализация панели составного документа
            transformationDocumentPanel.Init();

            // Панель настроек для остальных документов
            commonDocumentSettingsPanel.Init();

            // The completion data models are set up before any editor can filter against them.
            InitializeSelectionControls();
            
            // Создание редакторов панелей настроек типов документов.
            documentSettingsEditors = new Dictionary<DocumentType, IDocumentSettingsEditor>
            {
                { DocumentType.SALES_DOCUMENT, new SalesDocumentSettingsEditor(this, commonDocumentSettingsPanel) },
                { DocumentType.INTERNAL_TRANSFER, new InternalTransferDocumentSettingsEditor(this, commonDocumentSettingsPanel) },
                { DocumentType.OUTGOING_INVOICE, new OutgoingInvoiceDocumentSettingsEditor(this, commonDocumentSettingsPanel) },
                { DocumentType.WRITEOFF_DOCUMENT, new WriteoffDocumentSettingsEditor(this, commonDocumentSettingsPanel) },
                { DocumentType.PRODUCTION_DOCUMENT, new ProductionDocumentSettingsEditor(this, commonDocumentSettingsPanel) },
                { DocumentType.INCOMING_INVENTORY, new IncomingInventoryDocumentSettingsEditor(this, commonDocumentSettingsPanel) },
                { DocumentType.TRANSFORMATION_DOCUMENT, new TransformationDocumentSettingsEditor(this, transformationDocumentPanel) },
                { DocumentType.INCOMING_RETURNED_INVOICE, new IncomingReturnedInvoiceDocumentSettingsEditor(this, commonDocumentSettingsPanel) },
                { DocumentType.INCOMING_INVOICE, new IncomingInvoiceDocumentSettingsEditor(this, incomingInvoiceSettingsSubPanel) },
            };
            // All editors start hidden. The designer adds both shared panels as visible, and only
            // the current editor should show its controls.
            documentSettingsEditors.Values.ForEach(settingsEditor => settingsEditor.HideControls());

            // The combo offers exactly the document types that have an editor.
            comboBoxEditDocTypes.Properties.Items.AddRange(documentSettingsEditors.Keys);
            // The handler is subscribed before EditValue is set on the next line, so that
            // assignment can already switch to the sales editor.
            comboBoxEditDocTypes.SelectedValueChanged += (s, e) => UpdateCurrentDocumentSettingsEditor();
            comboBoxEditDocTypes.EditValue = DocumentType.SALES_DOCUMENT;

            // The setter ignores the same editor, so if the handler already ran, this call only
            // refreshes the data again. It also covers the case where no change event fires.
            UpdateCurrentDocumentSettingsEditor(); // ручное обновление
        }

        #endregion
                
    
        #region IPaymentTypePanel
    
        /// <summary>
        /// This stays null until SetData runs. AvailableDepartmentsChangedHandler relies on it
        /// being set.
        /// </summary>
        public HashSet<PersistedEntity> CorporationObjects { get; private set; }
        
        /// <summary> Выбранная концепция. </summary>
        public Conception Conception
        {
            // The getter yields null when nothing is selected or the value is not a Conception.
            get { return rcConceptions.EditValue as Conception; }
            set { rcConceptions.EditValue = value; }
        }

        /// <summary> Выбранный тип оплаты. </summary>
        /// <remarks> Может быть <c>null</c>, если тип оплаты не выбран. </remarks>
        public PaymentType BasePaymentType
        {
                        // The getter yields null when nothing is selected or the value is not a
                        // PaymentType.
                        get
            {
                return rcBasePaymentType.EditValue as PaymentType;
            }
        }

        /// <summary>
        /// Инициализирует элементы управления выбора концепции и базового типа оплаты.
        /// </summary>
        private void InitializeSelectionControls()
        {
            rcConceptions.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAllConceptions(false);
            rcBasePaymentType.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreatePaymentTypes();

            // The soft filter hides configurable payment types from the list, so a configurable
            // type cannot be based on another one.
            rcBasePaymentType.Properties.DataModel.SoftFilters.Add(new CompletionDataFilter(a => string.Empty, data => !(data is ConfigurablePaymentType)));
        }

        /// <summary>
        /// Опциональный метод IPaymentTypePanel возвращает способ оплаты этого типа оплаты
        /// </summary>
        public PaymentMethod DefaultPaymentMethod
        {
            // This always returns null. GetPaymentTypes copies it into PaymentMethod.
            get { return null; }
        }

        public void SetData(PaymentType type, PaymentTypeForm parent)
        {
            // A null type stays null and means a new payment type. Any other type that is not
            // configurable throws InvalidCastException.
            var configurablePaymentType = (ConfigurablePaymentType)type;

            CorporationObjects = parent.AvailableCorporationObject;
            // All departments of the form are passed here, before the stored settings are loaded.
            CurrentDocumentSettingsEditor.RefreshControlData(CorporationObjects.OfType<Department>().ToArray());
            if (configurablePaymentType != null)
            {
                rcBasePaymentType.EditValue = configurablePaymentType.BasePaymentType;
                // Once the payment type exists, its base type can no longer be changed.
                rcBasePaymentType.Enabled = false;
                var documentProcessor = (AbstractDocumentProcessor)configurablePaymentType.DocumentProcessor;
                // Single throws if no editor, or more than one editor, supports the processor.
                // Setting EditValue switches the current editor, so this must happen before
                // LoadSettings on the next line.
                comboBoxEditDocTypes.EditValue = documentSettingsEditors.Single(kvp => kvp.Value.SupportsDocumentProcessor(documentProcessor)).Key;
                CurrentDocumentSettingsEditor.LoadSettings(documentProcessor);
                // The spin editor allows integral values only, up to 10.
                spinDocCopiesCount.Value = configurablePaymentType.DocCopiesCount;
            }
            else
            {
                // For a new type the sales document is selected.
                comboBoxEditDocTypes.EditValue = DocumentType.SALES_DOCUMENT;
            }

            // Зарегистрируем изменение значений свойства AvailableDepartments для обновления выбора отделений в дочерних панелях.
            parent.AvailableDepartmentsChanged += AvailableDepartmentsChangedHandler;
        }

        /// <summary>
        /// On success this returns an empty string and writes the result into type. On failure it
        /// returns a message and leaves type unchanged. typeForDiscount is never touched.
        /// </summary>
        public string GetPaymentTypes(ref PaymentType type, ref PaymentType typeForDiscount)
        {
            var basePaymentType = BasePaymentType;
            if (basePaymentType == null)
            {
                // The base type is checked before the document settings, so its message takes
                // precedence.
                return Resources.ConfigurablePTPBaseNotSetMessage;
            }

            try
            {
                // Only BrarovoException is turned into a message. Any other exception from the
                // editor propagates to the caller.
                CurrentDocumentSettingsEditor.CheckConsistency();
            }
            catch (BrarovoException e)
            {
                return e.Message;
            }

            var ruleExceptionTypes = new[]
            {
                DocumentType.INCOMING_RETURNED_INVOICE,
            };
            // An existing configurable type is updated in place so it keeps its identity.
            // Otherwise a new non-cash, internally processed type is created with a fresh id and
            // an empty name.
            var configurablePaymentType = type as ConfigurablePaymentType
                                          ?? new ConfigurablePaymentType(GuidGenerator.Next(), new LocalizableValue(string.Empty), false, string.Empty, false, PaymentGroup.NON_CASH, PaymentProcessingType.INTERNAL, basePaymentType);

            configurablePaymentType.BasePaymentType = basePaymentType;
            configurablePaymentType.DocCopiesCount = (int)spinDocCopiesCount.Value;
            // Every call builds a new processor from the current controls.
            configurablePaymentType.DocumentProcessor = CurrentDocumentSettingsEditor.SaveSettings();
            // Особое правило для типов: эти типы нельзя использовать для оплат, но можно для скидок - организовано наличием этого флага.
            configurablePaymentType.IsApplicablePaymentType = !CurrentDocumentType.In(ruleExceptionTypes);
            // This is always null, because DefaultPaymentMethod returns null.
            configurablePaymentType.PaymentMethod = DefaultPaymentMethod;

            type = configurablePaymentType;
            return string.Empty;
        }
        public void HidePanel(PaymentTypeForm parent)
        {
            // This removes the subscription added in SetData.
            parent.AvailableDepartmentsChanged -= AvailableDepartmentsChangedHandler;
        }

        /// <summary> Обработчик события изменения списка отделений. </summary>
        /// <param name="sender"> Форма, в которой произошло событие изменения списка отделений. </param>
        /// <param name="e"> Аргументы обработчика. </param>
        private void AvailableDepartmentsChangedHandler(object sender, EventArgs e)
        {
            // Обновление выбора отделений в дочерних панелях.

            var previousDepartments = CorporationObjects.OfType<Department>();
            // The sender must be a PaymentTypeForm, or the cast throws. previousDepartments was
            // built over the old set object before this reassignment.
            CorporationObjects = ((PaymentTypeForm)sender).AvailableCorporationObject;
            // Only departments that are new since the last update are passed on. For example,
            // previous {A, B} and now {B, C} gives [C]. Removed departments are not passed.
            var newlySelectedDepartments = CorporationObjects.OfType<Department>().Except(previousDepartments).ToList();
            // This refreshes only the current editor. Editors that are hidden are not updated.
            currentDocumentSettingsEditor.RefreshControlData(newlySelectedDepartments);
        }

        /// <summary> Выбранный тип оплаты изменился. </summary>
        private void rcBasePaymentType_EditValueChanged(object sender, EventArgs e)
        {
            // The change is forwarded to the BasePaymentTypeChanged subscribers.
            OnBasePaymentTypeChanged();
        }

        #endregion


        #region Private methods
        
        /// <summary> Вызывает события <see cref="BasePaymentTypeChanged"/>. </summary>
        private void OnBasePaymentTypeChanged()
        {
            // The handler is copied to a local so that an unsubscribe between the check and the
            // call cannot make it null.
            EventHandler handler = BasePaymentTypeChanged;
            if (handler != null)
            {
                // The panel itself is the sender, and no event data is passed.
                handler(this, EventArgs.Empty);
            }
        }
        #endregion


        #region Nested classes

        /// <summary> Предоставляет настройки продажного документа для "Конфигурируемого типа оплаты". </summary>
        private sealed class SalesDocumentSettingsEditor : DocumentSettingsEditor<SalesDocumentProcessor, CommonDocumentSettingsPanel>
        {
            #region Construction methods

            /// <summary> Инициализирует новый экземпляр <see cref="SalesDocumentSettingsEditor"/>. </summary>
            /// <param name="parent"> Родительская панель. </param>
            public SalesDocumentSettingsEditor(ConfigurableTypePanel parent, CommonDocumentSettingsPanel documentSettingsPanel)
                : base(parent, documentSettingsPanel)
            {
                // AddControls lists what this editor shows and hides. The shared Panel is
                // included, so it becomes visible with any of its editors.
                AddControls(
                    Panel,
                    Panel.BrarovoCompletionAccount, Panel.BrarovoCompletionAccountTo,
                    Panel.LabelToAccount, Panel.LabelReveneuAccount
                );
            }

            #endregion
            
            #region Interface implementations

            /// <summary>
            /// All three lists are filtered, including those this editor does not show.
            /// </summary>
            public override void FilterData()
            {
                // Фильтрация данных в выбранных списках.
                Panel.StoreFromSelection.FilterStores(CheckStoreItemFilter);
                Panel.StoreToSelection.FilterStores(CheckStoreItemFilter);
                Panel.ClientToSelection.FilterClients();
            }

            /// <summary>
            /// The three selection lists receive the departments added since the last refresh.
            /// </summary>
            public override void RefreshControlData(ICollection<Department> newlySelectedDepartments)
            {
                // Обновление выделения в списках с удалёнными из них отделениями.
                RefreshStoreSelectionControlData(Panel.StoreFromSelection, newlySelectedDepartments);
                RefreshStoreSelectionControlData(Panel.StoreToSelection, newlySelectedDepartments);
                RefreshClientSelectionControlData(Panel.ClientToSelection, newlySelectedDepartments);
            }

            /// <summary> Инициализирует панель настроек значениями на основе указанного процессора. </summary>
            protected override void LoadSettings(SalesDocumentProcessor documentProcessor)
            {
                // This copies the stored revenue account and target account into the two account
                // editors.
                Panel.BrarovoCompletionAccount.EditValue = documentProcessor.RevenueAccount;
                Panel.BrarovoCompletionAccountTo.EditValue = documentProcessor.AccountTo;
            }

            /// <summary> Считывает настройки из панели. </summary>
            /// <returns> Сконфигурированный процессор документа. </returns>
            protected override SalesDocumentProcessor SaveSettingsInternal()
            {
                // The revenue account may be null here, because only AccountTo is checked in
                // CheckConsistency.
                return new SalesDocumentProcessor
                {
                    RevenueAccount = (Account)Panel.BrarovoCompletionAccount.EditValue,
                    AccountTo = (Account)Panel.BrarovoCompletionAccountTo.EditValue,
                };
            }

            /// <summary>
            /// Only the target account is required for a sales document.
            /// </summary>
            public override void CheckConsistency()
            {
                // Проверка, что счета заполнены
                if (Panel.BrarovoCompletionAccountTo.EditValue == null)
                {
                    throw new BrarovoException(Resources.ConfigurablePTPAccountToNotSetMessage);
                }
            }

            #endregion
        }

        /// <summary> Предоставляет настройки документа производства для "Конфигурируемого типа оплаты". </summary>
        private sealed class ProductionDocumentSettingsEditor : DocumentSettingsEditor<ProductionDocumentProcessor, CommonDocumentSettingsPanel>
        {
            /// <summary>
            /// Each editor has its own validator for the from/to store pair.
            /// </summary>
            private readonly StoreValidator validator = new StoreValidator();

            #region Construction methods

            /// <summary> Инициализирует новый экземпляр <see cref="ProductionDocumentSettingsEditor"/>. </summary>
            /// <param name="parent"> Родительская панель. </param>
            public ProductionDocumentSettingsEditor(ConfigurableTypePanel parent, CommonDocumentSettingsPanel documentSettingsPanel)
                : base(parent, documentSettingsPanel)
            {
                AddControls(
                    Panel, Panel.StoreFromSelection, Panel.StoreToSelection
                );
                // The store info label is shown only in a chain configuration.
                if (VisualConfiguration.INSTANCE.IsChain)
                {
                    AddControls(
                        Panel.CheckStoreInfoLabel);
                }
            }

            #endregion

            #region Interface implementations

            public override void FilterData()
            {
                // Фильтрация данных в выбранных списках.
                Panel.StoreFromSelection.FilterStores(CheckStoreItemFilter);
                Panel.StoreToSelection.FilterStores(CheckStoreItemFilter);
                Panel.ClientToSelection.FilterClients();
            }

            public override void RefreshControlData(ICollection<Department> newlySelectedDepartments)
            {
                // Обновление выделения в списках с удалёнными из них отделениями.
                RefreshStoreSelectionControlData(Panel.StoreFromSelection, newlySelectedDepartments);
                RefreshStoreSelectionControlData(Panel.StoreToSelection, newlySelectedDepartments);
                RefreshClientSelectionControlData(Panel.ClientToSelection, newlySelectedDepartments);
            }

            /// <summary> Инициализирует панель настроек значениями на основе указанного процессора. </summary>
            protected override void LoadSettings(ProductionDocumentProcessor documentProcessor)
            {
                // This copies the stored source and target stores and their cooking-place flags
                // into the two store selections.
                Panel.StoreFromSelection.SelectedStores = documentProcessor.FromStores;
                Panel.StoreFromSelection.UseStoreByCookingPlaceType = documentProcessor.FromProductCookingPlaceType;
                Panel.StoreToSelection.SelectedStores = documentProcessor.ToStores;
                Panel.StoreToSelection.UseStoreByCookingPlaceType = documentProcessor.ToProductCookingPlaceType;
            }

            /// <summary> Считывает настройки из панели. </summary>
            /// <returns> Сконфигурированный процессор документа. </returns>
            protected override ProductionDocumentProcessor SaveSettingsInternal()
            {
                // The store selections are copied into new lists, so the processor does not keep
                // the panel's collections.
                return new ProductionDocumentProcessor
                {
                    FromStores = Panel.StoreFromSelection.SelectedStores.ToList(),
                    FromProductCookingPlaceType = Panel.StoreFromSelection.UseStoreByCookingPlaceType,
                    ToStores = Panel.StoreToSelection.SelectedStores.ToList(),
                    ToProductCookingPlaceType = Panel.StoreToSelection.UseStoreByCookingPlaceType,
                };
            }

            public override void CheckConsistency()
            {
                // Errors from the validator reach GetPaymentTypes. A message is shown only if the
                // error is a BrarovoException.
                validator.Validate(Panel.StoreFromSelection, Panel.StoreToSelection);
            }

            #endregion
        }

        /// <summary> Предоставляет настройки документа списания для "Конфигурируемого типа оплаты". </summary>
        private sealed class WriteoffDocumentSettingsEditor : DocumentSettingsEditor<WriteoffDocumentProcessor, CommonDocumentSettingsPanel>
        {
            #region Construction methods

            /// <summary> Инициализирует новый экземпляр <see cref="WriteoffDocumentSettingsEditor"/>. </summary>
            /// <param name="parent"> Родительская панель. </param>
            public WriteoffDocumentSettingsEditor(ConfigurableTypePanel parent, CommonDocumentSettingsPanel documentSettingsPanel)
                : base(parent, documentSettingsPanel)
            {
                // A write-off uses one account and the source stores only.
                AddControls(
                    Panel, Panel.BrarovoCompletionAccountTo, Panel.LabelToAccount
                );
                AddControls(
                    Panel.StoreFromSelection
                );
                if (VisualConfiguration.INSTANCE.IsChain)
                {
                    AddControls(
                        Panel.CheckStoreInfoLabel);
                }
            }

            #endregion

            #region Interface implementations

            public override void FilterData()
            {
                // Фильтрация данных в выбранных списках.
                Panel.StoreFromSelection.FilterStores(CheckStoreItemFilter);
                Panel.StoreToSelection.FilterStores(CheckStoreItemFilter);
                Panel.ClientToSelection.FilterClients();
            }

            public override void RefreshControlData(ICollection<Department> newlySelectedDepartments)
            {
                // Обновление выделения в списках с удалёнными из них отделениями.
                RefreshStoreSelectionControlData(Panel.StoreFromSelection, newlySelectedDepartments);
                RefreshStoreSelectionControlData(Panel.StoreToSelection, newlySelectedDepartments);
                RefreshClientSelectionControlData(Panel.ClientToSelection, newlySelectedDepartments);
            }

            /// <summary> Инициализирует панель настроек значениями на основе указанного процессора. </summary>
            protected override void LoadSettings(WriteoffDocumentProcessor documentProcessor)
            {
                // The processor's Account is edited in the "to" account control.
                Panel.BrarovoCompletionAccountTo.EditValue = documentProcessor.Account;
                Panel.StoreFromSelection.SelectedStores = documentProcessor.FromStores;
                Panel.StoreFromSelection.UseStoreByCookingPlaceType = documentProcessor.FromProductCookingPlaceType;
            }

            /// <summary> Считывает настройки из панели. </summary>
            /// <returns> Сконфигурированный процессор документа. </returns>
            protected override WriteoffDocumentProcessor SaveSettingsInternal()
            {
                // The account goes through the constructor, and the stores through the
                // initializer.
                var documentProcessor = new WriteoffDocumentProcessor((Account)Panel.BrarovoCompletionAccountTo.EditValue)
                {
                    FromStores = Panel.StoreFromSelection.SelectedStores.ToList(),
                    FromProductCookingPlaceType = Panel.StoreFromSelection.UseStoreByCookingPlaceType
                };
                return documentProcessor;
            }

            /// <summary>
            /// Saving with no account is rejected here, before the account reaches the constructor.
            /// </summary>
            public override void CheckConsistency()
            {
                if (Panel.BrarovoCompletionAccountTo.EditValue == null)
                {
                    throw new BrarovoException(Resources.ConfigurablePTPAccountToNotSetMessage);
                }
            }

            #endregion
        }

        /// <summary> Предоставляет настройки документа Исходящая накладная для "Конфигурируемого типа оплаты". </summary>
        private sealed class OutgoingInvoiceDocumentSettingsEditor : DocumentSettingsEditor<OutgoingInvoiceDocumentProcessor, CommonDocumentSettingsPanel>
        {
            #region Construction methods

            /// <summary> Инициализирует новый экземпляр <see cref="OutgoingInvoiceDocumentSettingsEditor"/>. </summary>
            /// <param name="parent"> Родительская панель. </param>
            public OutgoingInvoiceDocumentSettingsEditor(ConfigurableTypePanel parent, CommonDocumentSettingsPanel documentSettingsPanel)
                : base(parent, documentSettingsPanel)
            {
                // The outgoing invoice shows both accounts, the client selection and the source
                // stores.
                AddControls(
                    Panel,
                    Panel.LabelReveneuAccount, Panel.LabelToAccount,
                    Panel.BrarovoCompletionAccount, Panel.BrarovoCompletionAccountTo
                );
                AddControls(
                    Panel.ClientToSelection, Panel.StoreFromSelection
                );
            }

            #endregion

            #region Interface implementations

            public override void FilterData()
            {
                // Фильтрация данных в выбранных списках.
                Panel.StoreFromSelection.FilterStores(CheckStoreItemFilter);
                Panel.StoreToSelection.FilterStores(CheckStoreItemFilter);
                Panel.ClientToSelection.FilterClients();
            }

            public override void RefreshControlData(ICollection<Department> newlySelectedDepartments)
            {
                // Обновление выделения в списках с удалёнными из них отделениями.
                RefreshStoreSelectionControlData(Panel.StoreFromSelection, newlySelectedDepartments);
                RefreshStoreSelectionControlData(Panel.StoreToSelection, newlySelectedDepartments);
                RefreshClientSelectionControlData(Panel.ClientToSelection, newlySelectedDepartments);
            }

            /// <summary> Инициализирует панель настроек значениями на основе указанного процессора. </summary>
            protected override void LoadSettings(OutgoingInvoiceDocumentProcessor documentProcessor)
            {
                Panel.BrarovoCompletionAccount.EditValue = documentProcessor.RevenueAccount;
                Panel.BrarovoCompletionAccountTo.EditValue = documentProcessor.AccountTo;
                // Null collections in a stored processor are replaced by empty sequences before
                // they are assigned to the controls.
                Panel.StoreFromSelection.SelectedStores = documentProcessor.FromStores ?? Enumerable.Empty<Store>();
                Panel.StoreFromSelection.UseStoreByCookingPlaceType = documentProcessor.FromProductCookingPlaceType;
                Panel.ClientToSelection.SelectedClients = documentProcessor.ToCustomers ?? Enumerable.Empty<User>();
                Panel.ClientToSelection.SelectedPriceCategories = documentProcessor.ToPriceCategories ?? Enumerable.Empty<ClientPriceCategory>();
                // This flag decides whether the explicit client list is used instead of the price
                // categories.
                Panel.ClientToSelection.UseExplicitClientsList = documentProcessor.ToPredefinedCustomersList;
            }

            /// <summary> Считывает настройки из панели. </summary>
            /// <returns> Сконфигурированный процессор документа. </returns>
            protected override OutgoingInvoiceDocumentProcessor SaveSettingsInternal()
            {
                // Clients and price categories are both saved, whichever of the two the flag
                // selects.
                return new OutgoingInvoiceDocumentProcessor
                {
                    RevenueAccount = (Account)Panel.BrarovoCompletionAccount.EditValue,
                    AccountTo = (Account)Panel.BrarovoCompletionAccountTo.EditValue,

                    FromStores = Panel.StoreFromSelection.SelectedStores.ToList(),
                    FromProductCookingPlaceType = Panel.StoreFromSelection.UseStoreByCookingPlaceType,

                    ToCustomers = Panel.ClientToSelection.SelectedClients.ToList(),
                    ToPriceCategories = Panel.ClientToSelection.SelectedPriceCategories.ToList(),
                    ToPredefinedCustomersList = Panel.ClientToSelection.UseExplicitClientsList,
                };
            }

            /// <summary>
            /// Only the target account is required. The revenue account may stay empty.
            /// </summary>
            public override void CheckConsistency()
            {
                // Проверка, что счета заполнены
                if (Panel.BrarovoCompletionAccountTo.EditValue == null)
                {
                    throw new BrarovoException(Resources.ConfigurablePTPAccountToNotSetMessage);
                }
            }

            #endregion
        }

        /// <summary> Предоставляет настройки документа Возвратная приходная накладная для "Конфигурируемого типа оплаты". </summary>
        private sealed class IncomingReturnedInvoiceDocumentSettingsEditor : DocumentSettingsEditor<IncomingReturnedInvoiceProcessor, CommonDocumentSettingsPanel>
        {
            #region Construction methods

            /// <summary> Инициализирует новый экземпляр <see cref="IncomingReturnedInvoiceDocumentSettingsEditor"/>. </summary>
            /// <param name="parent"> Родительская панель. </param>
            public IncomingReturnedInvoiceDocumentSettingsEditor(ConfigurableTypePanel parent, CommonDocumentSettingsPanel documentSettingsPanel)
                : base(parent, documentSettingsPanel)
            {
                // No store selection is shown, so only the two accounts are edited.
                AddControls(
                    Panel,
                    Panel.BrarovoCompletionAccount, Panel.BrarovoCompletionAccountTo,
                    Panel.LabelToAccount, Panel.LabelReveneuAccount);
                if (VisualConfiguration.INSTANCE.IsChain)
                {
                    AddControls(
                        Panel.CheckStoreInfoLabel);
                }
            }

            #endregion

            #region Interface implementations

            public override void FilterData()
            {
                // Фильтрация данных в выбранных списках.
                Panel.StoreFromSelection.FilterStores(CheckStoreItemFilter);
                Panel.StoreToSelection.FilterStores(CheckStoreItemFilter);
                Panel.ClientToSelection.FilterClients();
            }

            public override void RefreshControlData(ICollection<Department> newlySelectedDepartments)
            {
                // Обновление выделения в списках с удалёнными из них отделениями.
                RefreshStoreSelectionControlData(Panel.StoreFromSelection, newlySelectedDepartments);
                RefreshStoreSelectionControlData(Panel.StoreToSelection, newlySelectedDepartments);
                RefreshClientSelectionControlData(Panel.ClientToSelection, newlySelectedDepartments);
            }

            /// <summary> Инициализирует панель настроек значениями на основе указанного процессора. </summary>
            protected override void LoadSettings(IncomingReturnedInvoiceProcessor documentProcessor)
            {
                // Only the two edited accounts are loaded. The middle account always comes from
                // the chart of accounts when saving.
                Panel.BrarovoCompletionAccount.EditValue = documentProcessor.RevenueAccount;
                Panel.BrarovoCompletionAccountTo.EditValue = documentProcessor.AccountTo;

            }

            /// <summary> Считывает настройки из панели. </summary>
            /// <returns> Сконфигурированный процессор документа. </returns>
            protected override IncomingReturnedInvoiceProcessor SaveSettingsInternal()
            {
                // The second account is not edited in the panel. It is always taken from the chart
                // of accounts.
                return new IncomingReturnedInvoiceProcessor(
                    (Account)Panel.BrarovoCompletionAccount.EditValue,
                    CafeSetup.INSTANCE.ChartOfAccounts.RevenueIncoming,
                    (Account)Panel.BrarovoCompletionAccountTo.EditValue);
            }

            public override void CheckConsistency()
            {
                // The revenue account is checked first, so its message wins when both accounts are
                // missing.
                if (Panel.BrarovoCompletionAccount.EditValue == null)
                {
                    throw new BrarovoException(Resources.ConfigurablePTPRevenueAccountNotSetMessage);
                }
                if (Panel.BrarovoCompletionAccountTo.EditValue == null)
                {
                    throw new BrarovoException(Resources.ConfigurablePTPAccountToNotSetMessage);
                }
            }

            #endregion
        }

        /// <summary> Предоставляет настройки документа перевода между заведениями для "Конфигурируемого типа оплаты". </summary>
        private sealed class InternalTransferDocumentSettingsEditor : DocumentSettingsEditor<InternalTransferProcessor, CommonDocumentSettingsPanel>
        {
            /// <summary>
            /// Each editor has its own validator for the from/to store pair.
            /// </summary>
            private readonly StoreValidator validator = new StoreValidator();
            #region Construction methods

            /// <summary> Инициализирует новый экземпляр <see cref="InternalTransferDocumentSettingsEditor"/>. </summary>
            /// <param name="parent"> Родительская панель. </param>
            public InternalTransferDocumentSettingsEditor(ConfigurableTypePanel parent, CommonDocumentSettingsPanel documentSettingsPanel)
                : base(parent, documentSettingsPanel)
            {
                AddControls(
                    Panel, Panel.StoreFromSelection,
                    Panel.StoreToSelection
                );
                // The store info label is shown only in a chain configuration.
                if (VisualConfiguration.INSTANCE.IsChain)
                {
                    AddControls(
                        Panel.CheckStoreInfoLabel);
                }
            }

            #endregion

            #region Interface implementations

            public override void FilterData()
            {
                // Фильтрация данных в выбранных списках.
                Panel.StoreFromSelection.FilterStores(CheckStoreItemFilter);
                Panel.StoreToSelection.FilterStores(CheckStoreItemFilter);
                Panel.ClientToSelection.FilterClients();
            }

            public override void RefreshControlData(ICollection<Department> newlySelectedDepartments)
            {
                // Обновление выделения в списках с удалёнными из них отделениями.
                RefreshStoreSelectionControlData(Panel.StoreFromSelection, newlySelectedDepartments);
                RefreshStoreSelectionControlData(Panel.StoreToSelection, newlySelectedDepartments);
                RefreshClientSelectionControlData(Panel.ClientToSelection, newlySelectedDepartments);
            }

            /// <summary> Инициализирует панель настроек значениями на основе указанного процессора. </summary>
            protected override void LoadSettings(InternalTransferProcessor documentProcessor)
            {
                // This copies the stored source and target stores and their cooking-place flags
                // into the two store selections.
                Panel.StoreFromSelection.SelectedStores = documentProcessor.FromStores;
                Panel.StoreFromSelection.UseStoreByCookingPlaceType = documentProcessor.FromProductCookingPlaceType;                                
                Panel.StoreToSelection.SelectedStores = documentProcessor.ToStores;
                Panel.StoreToSelection.UseStoreByCookingPlaceType = documentProcessor.ToProductCookingPlaceType;
            }

            /// <summary> Считывает настройки из панели. </summary>
            /// <returns> Сконфигурированный процессор документа. </returns>
            protected override InternalTransferProcessor SaveSettingsInternal()
            {
                // The store selections are copied into new lists, so the processor does not keep
                // the panel's collections.
                return new InternalTransferProcessor
                {
                    FromStores = Panel.StoreFromSelection.SelectedStores.ToList(),
                    FromProductCookingPlaceType = Panel.StoreFromSelection.UseStoreByCookingPlaceType,
                    ToStores = Panel.StoreToSelection.SelectedStores.ToList(),
                    ToProductCookingPlaceType = Panel.StoreToSelection.UseStoreByCookingPlaceType,
                };
            }

            public override void CheckConsistency()
            {
                // Errors from the validator reach GetPaymentTypes. A message is shown only if the
                // error is a BrarovoException.
                validator.Validate(Panel.StoreFromSelection, Panel.StoreToSelection);
            }

            #endregion
        }
        
        /// <summary> Предоставляет настройки документа составной документ для "Конфигурируемого типа оплаты". </summary>
        private sealed class TransformationDocumentSettingsEditor : DocumentSettingsEditor<TransformationDocumentProcessor, TransformationDocumentPanel>
        {
            /// <summary>
            /// Each editor has its own validator for the from/to store pair.
            /// </summary>
            private readonly StoreValidator validator = new StoreValidator();

            /// <summary> Инициализирует новый экземпляр <see cref="TransformationDocumentSettingsEditor"/>. </summary>
            /// <param name="parent"> Родительская панель. </param>
            public TransformationDocumentSettingsEditor(ConfigurableTypePanel parent, TransformationDocumentPanel documentSettingsPanel)
                : base(parent, documentSettingsPanel)
            {
                // This editor uses its own panel, so the whole panel is shown or hidden as one
                // unit.
                AddControls(Panel);
            }

            #region Interface implementations

            /// <summary>
            /// There is no client list on this panel, so only stores are filtered.
            /// </summary>
            public override void FilterData()
            {
                // Фильтрация данных в выбранных списках.
                Panel.StoreFromSelection.FilterStores(CheckStoreItemFilter);
                Panel.StoreToSelection.FilterStores(CheckStoreItemFilter);
            }

            public override void RefreshControlData(ICollection<Department> newlySelectedDepartments)
            {
                // Обновление выделения в списках с удалёнными из них отделениями.
                RefreshStoreSelectionControlData(Panel.StoreFromSelection, newlySelectedDepartments);
                RefreshStoreSelectionControlData(Panel.StoreToSelection, newlySelectedDepartments);
            }

            /// <summary> Инициализирует панель настроек значениями на основе указанного процессора. </summary>
            protected override void LoadSettings(TransformationDocumentProcessor documentProcessor)
            {
                Panel.StoreFromSelection.SelectedStores = documentProcessor.FromStores;
                Panel.StoreFromSelection.UseStoreByCookingPlaceType = documentProcessor.FromProductCookingPlaceType;
                Panel.StoreToSelection.SelectedStores = documentProcessor.ToStores;
                Panel.StoreToSelection.UseStoreByCookingPlaceType = documentProcessor.ToProductCookingPlaceType;
                // Operation and product are loaded after the stores. Both go to the processor's
                // constructor when saving.
                Panel.Operation = documentProcessor.Operation;
                Panel.Product = documentProcessor.Product;
            }

            /// <summary> Считывает настройки из панели. </summary>
            /// <returns> Сконфигурированный процессор документа. </returns>
            protected override TransformationDocumentProcessor SaveSettingsInternal()
            {
                var itemOperation = Panel.Operation;
                // Product and operation go through the constructor, and the stores through the
                // initializer.
                var documentProcessor = new TransformationDocumentProcessor(Panel.Product, itemOperation)
                {
                    FromStores = Panel.StoreFromSelection.SelectedStores.ToList(),
                    FromProductCookingPlaceType = Panel.StoreFromSelection.UseStoreByCookingPlaceType,
                    ToStores = Panel.StoreToSelection.SelectedStores.ToList(),
                    ToProductCookingPlaceType = Panel.StoreToSelection.UseStoreByCookingPlaceType,
                };
                return documentProcessor;
            }

            public override void CheckConsistency()
            {
                // A missing product is reported before any store validation runs.
                if (Panel.Product == null)
                {
                    throw new BrarovoException(Resources.ConfigurablePTProductNotSetMessage);
                }
                validator.Validate(Panel.StoreFromSelection, Panel.StoreToSelection);
            }
            #endregion
        }

        /// <summary> Предоставляет настройки документа Внутренний приход для "Конфигурируемого типа оплаты". </summary>
        private sealed class IncomingInventoryDocumentSettingsEditor : DocumentSettingsEditor<IncomingInventoryDocumentProcessor, CommonDocumentSettingsPanel>
        {
            #region Construction methods

            /// <summary> Инициализирует новый экземпляр <see cref="IncomingInventoryDocumentSettingsEditor"/>. </summary>
            /// <param name="parent"> Родительская панель. </param>
            public IncomingInventoryDocumentSettingsEditor(ConfigurableTypePanel parent, CommonDocumentSettingsPanel documentSettingsPanel)
                : base(parent, documentSettingsPanel)
            {
                // Only the source stores are edited for this document.
                AddControls(Panel, Panel.StoreFromSelection);
                if (VisualConfiguration.INSTANCE.IsChain)
                {
                    AddControls(
                        Panel.CheckStoreInfoLabel);
                }
            }

            #endregion

            #region Interface implementations

            public override void FilterData()
            {
                // Фильтрация данных в выбранных списках.
                Panel.StoreFromSelection.FilterStores(CheckStoreItemFilter);
                Panel.StoreToSelection.FilterStores(CheckStoreItemFilter);
                Panel.ClientToSelection.FilterClients();
            }

            public override void RefreshControlData(ICollection<Department> newlySelectedDepartments)
            {
                // Обновление выделения в списках с удалёнными из них отделениями.
                RefreshStoreSelectionControlData(Panel.StoreFromSelection, newlySelectedDepartments);
                RefreshStoreSelectionControlData(Panel.StoreToSelection, newlySelectedDepartments);
                RefreshClientSelectionControlData(Panel.ClientToSelection, newlySelectedDepartments);
            }

            /// <summary> Инициализирует панель настроек значениями на основе указанного процессора. </summary>
            protected override void LoadSettings(IncomingInventoryDocumentProcessor documentProcessor)
            {
                // This copies the stored source stores and their cooking-place flag into the
                // source selection.
                Panel.StoreFromSelection.SelectedStores = documentProcessor.FromStores;
                Panel.StoreFromSelection.UseStoreByCookingPlaceType = documentProcessor.FromProductCookingPlaceType;
            }

            /// <summary> Считывает настройки из панели. </summary>
            /// <returns> Сконфигурированный процессор документа. </returns>
            protected override IncomingInventoryDocumentProcessor SaveSettingsInternal()
            {
                // The source selection is copied into a new list.
                var documentProcessor = new IncomingInventoryDocumentProcessor
                {
                    FromStores = Panel.StoreFromSelection.SelectedStores.ToList(),
                    FromProductCookingPlaceType = Panel.StoreFromSelection.UseStoreByCookingPlaceType
                };
                return documentProcessor;
            }

            #endregion
        }
        
        /// <summary> Предоставляет настройки документа "Приходная накладная" для "Конфигурируемого типа оплаты". </summary>
        private sealed class IncomingInvoiceDocumentSettingsEditor : DocumentSettingsEditor<IncomingInvoiceProcessor, src.PaymentTypes.Panels.SubPanels.IncomingInvoiceSettingsPanel>
        {
            #region Construction methods

            /// <summary> Инициализирует новый экземпляр <see cref="IncomingInvoiceDocumentSettingsEditor"/>. </summary>
            /// <param name="parent"> Родительская панель. </param>
            public IncomingInvoiceDocumentSettingsEditor(ConfigurableTypePanel parent, src.PaymentTypes.Panels.SubPanels.IncomingInvoiceSettingsPanel documentSettingsPanel)
                : base(parent, documentSettingsPanel)
            {
                // This editor uses its own panel, so the whole panel is shown or hidden as one
                // unit.
                AddControls(Panel);
            }

            #endregion

            #region Interface implementations

            public override void FilterData()
            {
                // Фильтрация данных в выбранных списках.
                Panel.FilterStores(CheckStoreItemFilter);
            }

            /// <summary>
            /// The new departments are not used here. The panel's stores are filtered again
            /// instead.
            /// </summary>
            public override void RefreshControlData(ICollection<Department> newlySelectedDepartments)
            {
                // Обновление выделения в списках с удалёнными из них отделениями.
                Panel.FilterStores(CheckStoreItemFilter);
            }

            /// <inheritdoc />
            public override void CheckConsistency()
            {
                // The store is checked before the supplier, so its message takes precedence.
                if (Panel.Store == null)
                {
                    throw new BrarovoException(Resources.ConfigurableIncomingInvoiceStoreNotSetMessage);
                }

                if (Panel.Supplier == null)
                {
                    throw new BrarovoException(Resources.ConfigurableIncomingInvoiceSupplierNotSetMessage);
                }
            }

            /// <summary> Инициализирует панель настроек значениями на основе указанного процессора. </summary>
            protected override void LoadSettings(IncomingInvoiceProcessor documentProcessor)
            {
                // This copies the stored supplier, sale-price flag and target store into the
                // panel.
                Panel.Supplier = documentProcessor.Supplier;
                Panel.UseSalePrice = documentProcessor.UseSalePrice;
                Panel.Store = documentProcessor.StoreTo;
            }

            /// <summary> Считывает настройки из панели. </summary>
            /// <returns> Сконфигурированный процессор документа. </returns>
            protected override IncomingInvoiceProcessor SaveSettingsInternal()
            {
                // The sale-price flag goes through the constructor, and the store and supplier
                // through the initializer.
                var documentProcessor = new IncomingInvoiceProcessor(Panel.UseSalePrice)
                {
                    StoreTo = Panel.Store,
                    Supplier = Panel.Supplier
                };
                return documentProcessor;
            }

            #endregion
        }

        #endregion
    }
}
