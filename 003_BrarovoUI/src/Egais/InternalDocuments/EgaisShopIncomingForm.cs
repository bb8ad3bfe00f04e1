/*
 * Edits an EGAIS shop incoming (return from the sales floor) document. SetData copies the
 * document's header and items into the editors and grid, and OnBeforeSave validates them and
 * writes them back. The isDataUpdating flag marks programmatic loading so that UpdateChangedState
 * and the date handler skip their user-edit work. For the MIXED reason type, the form fetches the
 * linked shop writeoff by its reg id. That writeoff is then used to check each grid row and to
 * enable the menu item that opens it. Editing the reg id text drops that link until the next
 * SetData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.Controls.EGAIS;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Egais.Controls;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;

namespace Brarovo.UI.Egais.InternalDocuments
{
    /// <summary>
    /// Форма редактирования документа "Возврат из торгового зала ЕГАИС"
    /// </summary>
    public class EgaisShopIncomingForm : EgaisBaseInternalDocumentForm
    {
        private readonly Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnInternalWriteoffLiters;

        // <summary>
        // Связанный внутренний документ ЕГАИС "Списание в торговом зале"
        // </summary>
        private EgaisShopWriteoff linkedShopWriteoff;

        /// <summary>
        /// Builds the controls and, outside the designer, wires the grid's row check, export source
        /// and counteragent factory. It then records editor background colors, paints the initial
        /// validation colors and loads the reason-type choices.
        /// </summary>
        public EgaisShopIncomingForm()
        {
            InitializeComponent();

            // ReSharper disable once PossibleNullReferenceException
            if (Brarovo.Common.VsHelper.IsDesigntime)
                return;

            // Set for the whole setup and cleared in finally even if a step throws, so events
            // raised here count as loading rather than user edits.
            isDataUpdating = true;
            try
            {
                documentGrid.CheckDataRecord = item => CheckDataRecord((EgaisShopIncomingItem) item);
                excelExportControl.DataSource = documentGrid.ExcelExportDataSource;
                documentGrid.CreateCounteragent = CreateCounteragent;
                documentGrid.UpdateSettings(GetType().Name);

                // Defaults are recorded before any color is set below, so each editor's own
                // background is captured rather than a validation color.
                configUiExecutor.SaveDefaultBackColor(textEditEgaisDocNumber);
                configUiExecutor.SaveDefaultBackColor(dateEditDate);
                configUiExecutor.SaveDefaultBackColor(egaisFsRarIdComboBox);
                configUiExecutor.SaveDefaultBackColor(comboBoxDocumentReasonType);
                configUiExecutor.SaveDefaultBackColor(textEditMixedWriteoffRegId);

                // The number field starts as an error and the other three with the plain false
                // flag; the mixed reg id field is painted later, when the reason type changes.
                configUiExecutor.SetControlBackColor(textEditEgaisDocNumber, ValidationResultType.Error);
                configUiExecutor.SetControlBackColor(dateEditDate, false);
                configUiExecutor.SetControlBackColor(egaisFsRarIdComboBox, false);
                configUiExecutor.SetControlBackColor(comboBoxDocumentReasonType, false);

                // Clearing first keeps the list equal to EgaisShopIncomingType.VALUES even if
                // designer resources already added items.
                comboBoxDocumentReasonType.Properties.Items.Clear();
                comboBoxDocumentReasonType.Properties.Items.AddRange(EgaisShopIncomingType.VALUES.ToList());
            }
            finally
            {
                isDataUpdating = false;
            }
        }

        /// <summary>
        /// Plain cast of the base form's document: null when openedDocument is null,
        /// InvalidCastException for any other document type.
        /// </summary>
        private EgaisShopIncoming ShopIncoming => (EgaisShopIncoming) openedDocument;

        // Номер документа
        public override string DocumentNumber
        {
            get { return textEditEgaisDocNumber.Text; }
            set { textEditEgaisDocNumber.EditValue = value; }
        }

        // Дата документа
        private DateTime? DocumentDate
        {
            get { return dateEditDate.EditValue as DateTime?; }
            set { dateEditDate.EditValue = value; }
        }

        // Тип документа возврата в зале
        private EgaisShopIncomingType EgaisIncomingType
        {
            get { return (EgaisShopIncomingType) comboBoxDocumentReasonType.EditValue; }
            set { comboBoxDocumentReasonType.EditValue = value; }
        }

        // Подразделение (регид точки)
        private string FsRarId => egaisFsRarIdComboBox.FsRarId;

        public override ButtonsPanelControl ButtonsPanelControl => buttonsPanelControl;

        /// <summary>
        /// Fills every editor and the grid from ShopIncoming while isDataUpdating is set, and
        /// derives read-only state from Status.Editable. It loads the linked writeoff when allowed
        /// and computes the Send button only after the flag is cleared.
        /// </summary>
        public override bool SetData(EgaisAbstractDocument document, bool notSavedDocument)
        {
            base.SetData(document, notSavedDocument);

            isDataUpdating = true;
            try
            {
                DocumentNumber = ShopIncoming.DocumentNumber;
                TrySetDocumentNumber(DocumentType.EGAIS_SHOP_INCOMING);
                DocumentDate = ShopIncoming.DateIncoming;
                EgaisIncomingType = ShopIncoming.NullableEgaisIncomingType;
                memoComment.EditText = ShopIncoming.Comment;
                textEditDocumentRegId.EditValue = ShopIncoming.DocumentRegId;
                // Setting this raises textEditMixedWriteoffRegId_EditValueChanged, which clears
                // linkedShopWriteoff; the fetch below must therefore come after this line.
                textEditMixedWriteoffRegId.EditValue = ShopIncoming.MixedWriteoffRegId;
                SetOrganizationFsRarId(egaisFsRarIdComboBox, ShopIncoming, notSavedDocument);

                // A non-editable status locks the grid here and, through the chained assignment
                // below, every header editor with the same value.
                documentGrid.ReadOnly = !ShopIncoming.Status.Editable;

                documentGrid.SetDataSource(ShopIncoming.Items.Cast<EgaisShopIncomingItem>());
                buttonsPanelControl.ButtonRefresh.Enabled = !notSavedDocument;

                var readOnly = comboBoxDocumentReasonType.Properties.ReadOnly
                = memoComment.Properties.ReadOnly
                = !ShopIncoming.Status.Editable;

                egaisFsRarIdComboBox.ReadOnly = readOnly;
                dateEditDate.Properties.ReadOnly = readOnly;
                textEditEgaisDocNumber.Properties.ReadOnly = readOnly;

                // When AllowOpenLinkedWriteoff is false, linkedShopWriteoff is not fetched, and
                // the open button's Enabled state set elsewhere is left as it is.
                if (ShopIncoming.AllowOpenLinkedWriteoff)
                {
                    linkedShopWriteoff = GetLinkedShopWriteoff();
                    barButtonItemOpenLinkedShopWriteoff.Enabled = linkedShopWriteoff != null;
                }

                egaisStatusLabel.Document = ShopIncoming;
            }
            finally
            {
                isDataUpdating = false;
                // Computed in finally after the flag is cleared: Send needs ReadyToSend, a saved
                // document and no pending changes, so a brand-new document always starts with Send
                // disabled.
                barButtonItemSend.Enabled = ShopIncoming.ReadyToSend && !notSavedDocument && !isChanged;
            }

            return true;
        }

        /// <summary>
        /// Returns false at the first failed check without touching the document; only a fully
        /// valid form copies the header and replaces Items with the grid's records.
        /// </summary>
        protected override bool OnBeforeSave()
        {
            if (!ValidateDocument())
                return false;

            FillDocumentHeader();
            ShopIncoming.Items.Set(documentGrid.GetDataRecords<EgaisShopIncomingItem>());

            return true;
        }

        /// <summary>
        /// The department combo is reloaded only when the base refresh succeeds.
        /// </summary>
        protected override bool RefreshDocument()
        {
            if (!base.RefreshDocument()) return false;
            egaisFsRarIdComboBox.RefreshData();
            return true;
        }

        /// <summary>
        /// The base always records the change, but Send is re-evaluated only for user edits. Any
        /// unsaved change disables it, and it becomes available again once isChanged is false and
        /// the document is ReadyToSend.
        /// </summary>
        protected override void UpdateChangedState(bool changed)
        {
            base.UpdateChangedState(changed);

            if (isDataUpdating)
                return;

            barButtonItemSend.Enabled = !isChanged && ShopIncoming.ReadyToSend;
        }

        // <summary>
        // Проверить заполнение атрибутов документа
        // </summary>
        private bool ValidateDocument()
        {
            // Checks run in a fixed order: date, department, reason type, then grid rows. The
            // first failure shows its message, focuses that editor and stops the remaining checks.
            if (!DocumentDate.HasValue)
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisInternalDocumentEmptyDateError);
                dateEditDate.Focus();
                return false;
            }

            // Both a non-blank FsRarId and a selected DepartmentId are required, because
            // FillDocumentHeader stores both.
            if (string.IsNullOrWhiteSpace(FsRarId) || egaisFsRarIdComboBox.DepartmentId == null)
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisInternalDocumentEmptyFsRarIdError);
                egaisFsRarIdComboBox.Focus();
                return false;
            }

            if (comboBoxDocumentReasonType.EditValue == null)
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisShopIncomingFormEmptyReasonTypeError);
                comboBoxDocumentReasonType.Focus();
                return false;
            }

            if (!documentGrid.IsCorrectData)
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisInternalDocumentEmptyProductError);
                documentGrid.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the header editors into ShopIncoming; it is called only after ValidateDocument
        /// passes.
        /// </summary>
        private void FillDocumentHeader()
        {
            ShopIncoming.DocumentNumber = DocumentNumber.Trim();
            ShopIncoming.DateIncoming = DocumentDate;
            ShopIncoming.SourceRarId = FsRarId;
            ShopIncoming.DepartmentId = egaisFsRarIdComboBox.DepartmentId;
            ShopIncoming.EgaisIncomingType = EgaisIncomingType;
            // The reg id is stored only for MIXED; saving with any other type writes null, which
            // discards text left in the disabled field.
            ShopIncoming.MixedWriteoffRegId = ShopIncoming.EgaisIncomingType == EgaisShopIncomingType.MIXED ? textEditMixedWriteoffRegId.Text : null;
            ShopIncoming.Comment = memoComment.EditText;
        }

        /// <summary>
        /// Does nothing unless the reason type is MIXED and a linked writeoff has been loaded.
        /// </summary>
        private void OpenLinkedEgaisShopWriteoff()
        {
            if (ShopIncoming == null ||
                EgaisIncomingType != EgaisShopIncomingType.MIXED ||
                linkedShopWriteoff == null)
            {
                return;
            }

            EgaisDocumentHelper.OpenDocument(linkedShopWriteoff, false, "EgaisDocuments");
        }

        // <summary>
        // Получить связанный внутренний документ ЕГАИС "Списание в торговом зале"
        // </summary>
        private EgaisShopWriteoff GetLinkedShopWriteoff()
        {
            // Uses the reg id saved in the document, not the editor text, so an unsaved edit to
            // the field is not looked up.
            var method = ServiceClientFactory.EgaisDocumentsService
                .GetEgaisDocumentByRegId(EgaisDocumentTypes.EGAIS_SHOP_WRITEOFF, ShopIncoming.MixedWriteoffRegId);

            Brarovo.UI.Common.AsyncCallHelper<EgaisAbstractDocument> call = new Brarovo.UI.Common.AsyncCallHelper<EgaisAbstractDocument>();
            // A failed call yields null, as does a result that is not an EgaisShopWriteoff; both
            // leave the open button disabled in SetData.
            if (!call.Call(method))
                return null;

            return call.Value as EgaisShopWriteoff;
        }

        // <summary>
        // Проверить возвращаемую позицию
        // </summary>
        private ValidationResult CheckDataRecord(EgaisShopIncomingItem item)
        {
            // Every row passes unless the type is MIXED and a linked writeoff is loaded.
            if (ShopIncoming == null ||
                EgaisIncomingType != EgaisShopIncomingType.MIXED ||
                linkedShopWriteoff == null)
            {
                return ValidationResult.SuccessfulValidation;
            }

            var writeoffItems = ((EgaisShopWriteoff) linkedShopWriteoff).Items.Cast<EgaisShopWriteoffItem>().ToHashSet();

            // В новых документах возвратов проверяется количество возвращаемых позиций
            if (documentGrid.GetDataRecords<EgaisShopIncomingItem>().Count() > writeoffItems.Count)
            {
                // The count covers the whole grid, so every row fails at once: with 3 writeoff
                // items and 4 grid rows, each of the 4 rows returns this error.
                return new ValidationResult(
                    ValidationResultType.Error,
                    Resources.EgaisShopIncomingTheSameItemsWarning);
            }

            // Соответствие возвращаемой позиции с позициями из документа списания
            if (!writeoffItems.Any(writeoffItem => writeoffItem.EgaisAlcCode == item.EgaisAlcCode))
            {
                // A row passes only if some writeoff item has the same EgaisAlcCode, e.g. writeoff
                // codes A and B against a row coded C give this error.
                return new ValidationResult(
                    ValidationResultType.Error,
                    Resources.EgaisShopIncomingTooManyItemsWarning);
            }

            return ValidationResult.SuccessfulValidation;
        }

        // <summary>
        // Настройка внешнего вида формы при изменении типа документа возврата в шопе
        // </summary>
        private void OnDocumentReasonTypeChangedInShopIncoming(EgaisShopIncomingType shopIncomingType)
        {
            // The reg id field and its label are usable only for MIXED with a document open;
            // FillDocumentHeader and OnControlEditValueChanged both depend on this Enabled state.
            labelMixedWriteoffRegId.Enabled = textEditMixedWriteoffRegId.Enabled =
                ShopIncoming != null &&
                shopIncomingType == EgaisShopIncomingType.MIXED;

            // Painted as an error here; the caller then re-runs OnControlEditValueChanged on the
            // field, which keeps the error only when the field is enabled and blank.
            configUiExecutor.SetControlBackColor(textEditMixedWriteoffRegId, ValidationResultType.Error);
        }

        // <summary>
        // Проверка полей ввода формы
        // </summary>
        private void OnControlEditValueChanged(object sender, EventArgs e)
        {
            // Any edit marks the form changed before coloring; the comment memo counts as a change
            // but never gets a validation color.
            UpdateChangedState(true);

            var control = sender as Control;

            if (control == null || control == memoComment)
                return;

            // Success is the default, so a filled field, or a reg id field that is disabled,
            // returns to the normal color.
            var type = ValidationResultType.Success;

            if (control == textEditEgaisDocNumber && DocumentNumber.IsNullOrEmpty())
                type = ValidationResultType.Error;

            else if (control == dateEditDate && !DocumentDate.HasValue)
                type = ValidationResultType.Warning;

            else if (control == egaisFsRarIdComboBox && FsRarId.IsNullOrEmpty())
                type = ValidationResultType.Warning;

            else if (control == comboBoxDocumentReasonType && comboBoxDocumentReasonType.EditValue == null)
                type = ValidationResultType.Warning;

            else if (control == textEditMixedWriteoffRegId && textEditMixedWriteoffRegId.Enabled &&
                string.IsNullOrWhiteSpace(textEditMixedWriteoffRegId.Text))
            {
                type = ValidationResultType.Error;
            }

            configUiExecutor.SetControlBackColor(control, type);
        }

        private void barButtonItemSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The document is refreshed and the update raised only when SendDocument reports
            // success.
            if (EgaisDocumentSender.SendDocument(ShopIncoming))
            {
                RefreshDocument();
                RiseUpdateDocument();
            }
        }

        private void buttonsPanelControl_ClickRefresh(object sender, EventArgs e)
        {
            // AllowRefresh gates the reload.
            if (AllowRefresh())
            {
                RefreshDocument();
            }
        }

        private void buttonsPanelControl_ClickSave(object sender, EventArgs e)
        {
            SaveDocument(false);
        }

        private void buttonsPanelControl_ClickExitWithoutSave(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonsPanelControl_ClickSaveAndClose(object sender, EventArgs e)
        {
            SaveDocument(true);
        }

        private void documentGrid_Changed(object sender, EventArgs<List<EgaisAbstractDocumentItem>> e)
        {
            // Only EgaisShopWriteoffItem entries among the changed items are touched; other item
            // types pass through unchanged.
            foreach (var item in e.Value.OfType<EgaisShopWriteoffItem>()) // для нового возвращаемого товара расчетное поле не заполняется нигде и никогда (ы!)
            {
                item.InternalWriteoffLiters = null;
            }

            UpdateChangedState(true);
        }

        /// <summary>
        /// Enabling the picture and the open button, applying the MIXED layout and then validating
        /// both editors must happen in this order. The reg id check reads the Enabled state that
        /// OnDocumentReasonTypeChangedInShopIncoming sets.
        /// </summary>
        private void comboBoxDocumentReasonType_EditValueChanged(object sender, EventArgs e)
        {
            pictureEditDocumentReasonType.Enabled = EgaisIncomingType != null;
            pictureEditDocumentReasonType.ToolTip = GetDescription(EgaisIncomingType);

            barButtonItemOpenLinkedShopWriteoff.Enabled = EgaisIncomingType == EgaisShopIncomingType.MIXED && linkedShopWriteoff != null;

            OnDocumentReasonTypeChangedInShopIncoming(EgaisIncomingType);
            OnControlEditValueChanged(sender, e);
            OnControlEditValueChanged(textEditMixedWriteoffRegId, e);
        }

        /// <summary>
        /// Also subscribed to egaisFsRarIdComboBox.EditValueChanged, so a department change colors
        /// that combo and reloads price lists with the current date and FsRarId too.
        /// </summary>
        private void dateEditDate_EditValueChanged(object sender, EventArgs e)
        {
            OnControlEditValueChanged(sender, e);

            // Price lists are not reloaded while SetData or the constructor is filling editors.
            if (isDataUpdating)
                return;

            documentGrid.UpdatePriceLists(DocumentDate, FsRarId);
        }

        private void barButtonItemOpenLinkedShopWriteoff_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenLinkedEgaisShopWriteoff();
        }

        private void textEditMixedWriteoffRegId_EditValueChanged(object sender, EventArgs e)
        {
            // Если поменялся REG_ID документа списания, то сбрасывается ссылка на документ списания
            linkedShopWriteoff = null;
            // The link is dropped, so CheckDataRecord stops comparing rows and the open button
            // stays disabled until SetData fetches the writeoff again.
            barButtonItemOpenLinkedShopWriteoff.Enabled = false;

            OnControlEditValueChanged(sender, e);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHeader;
        private DevExpress.XtraEditors.LabelControl labelDocNumber;
        protected DevExpress.XtraEditors.TextEdit textEditEgaisDocNumber;
        private DevExpress.XtraEditors.LabelControl labelDate;
        private DevExpress.XtraEditors.LabelControl labelDocumentReasonType;
        private DevExpress.XtraEditors.LabelControl labelOrganisation;
        private Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox egaisFsRarIdComboBox;
        protected Brarovo.UI.Common.Controls.DropDownMemo.DropDownMemo memoComment;
        private DevExpress.XtraEditors.LabelControl labelComment;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxDocumentReasonType;
        protected Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private DevExpress.XtraEditors.DropDownButton buttonAction;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.PopupMenu popupMenuAction;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSend;
        private Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl buttonsPanelControl;
        private Brarovo.UI.Egais.Controls.EgaisStatusLabel egaisStatusLabel;
        private Brarovo.UI.Egais.Controls.EgaisInternalDocumentGridControl documentGrid;
        protected Brarovo.UI.Common.BrarovoDateEdit dateEditDate;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraEditors.PictureEdit pictureEditDocumentReasonType;
        private DevExpress.XtraEditors.LabelControl labelDocumentRegId;
        private DevExpress.XtraEditors.TextEdit textEditDocumentRegId;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpenLinkedShopWriteoff;
        private DevExpress.XtraEditors.LabelControl labelMixedWriteoffRegId;
        private DevExpress.XtraEditors.TextEdit textEditMixedWriteoffRegId;
        private DevExpress.XtraEditors.PictureEdit pictureEditMixedWriteoffRegId;

        /// <summary>
        /// Disposes the components container that owns the bar manager, popup menu and tooltip
        /// controller, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the header controls, loads their text, images and colors from
        /// resources and subscribes the handlers above. Send and the Save buttons start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisShopIncomingForm));
            documentGrid = new Brarovo.UI.Egais.Controls.EgaisInternalDocumentGridControl();
            barManager = new DevExpress.XtraBars.BarManager(components);
            barButtonItemSend = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemOpenLinkedShopWriteoff = new DevExpress.XtraBars.BarButtonItem();
            tableLayoutPanelHeader = new System.Windows.Forms.TableLayoutPanel();
            excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            egaisFsRarIdComboBox = new Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox();
            labelDate = new DevExpress.XtraEditors.LabelControl();
            labelDocNumber = new DevExpress.XtraEditors.LabelControl();
            textEditEgaisDocNumber = new DevExpress.XtraEditors.TextEdit();
            labelDocumentReasonType = new DevExpress.XtraEditors.LabelControl();
            labelOrganisation = new DevExpress.XtraEditors.LabelControl();
            comboBoxDocumentReasonType = new DevExpress.XtraEditors.ComboBoxEdit();
            buttonAction = new DevExpress.XtraEditors.DropDownButton();
            popupMenuAction = new DevExpress.XtraBars.PopupMenu(components);
            egaisStatusLabel = new Brarovo.UI.Egais.Controls.EgaisStatusLabel();
            dateEditDate = new Brarovo.UI.Common.BrarovoDateEdit();
            pictureEditDocumentReasonType = new DevExpress.XtraEditors.PictureEdit();
            toolTipController = new DevExpress.Utils.ToolTipController(components);
            textEditMixedWriteoffRegId = new DevExpress.XtraEditors.TextEdit();
            textEditDocumentRegId = new DevExpress.XtraEditors.TextEdit();
            memoComment = new Brarovo.UI.Common.Controls.DropDownMemo.DropDownMemo();
            labelMixedWriteoffRegId = new DevExpress.XtraEditors.LabelControl();
            labelDocumentRegId = new DevExpress.XtraEditors.LabelControl();
            labelComment = new DevExpress.XtraEditors.LabelControl();
            pictureEditMixedWriteoffRegId = new DevExpress.XtraEditors.PictureEdit();
            buttonsPanelControl = new Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl();
            ((System.ComponentModel.ISupportInitialize)(barManager)).BeginInit();
            tableLayoutPanelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textEditEgaisDocNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxDocumentReasonType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEditDocumentReasonType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditMixedWriteoffRegId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditDocumentRegId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(memoComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEditMixedWriteoffRegId.Properties)).BeginInit();
            SuspendLayout();
            // 
            // documentGrid
            // 
            documentGrid.CheckCustomColumnValue = null;
            documentGrid.CheckDataRecord = null;
            documentGrid.CreateCounteragent = null;
            resources.ApplyResources(documentGrid, "documentGrid");
            documentGrid.Name = "documentGrid";
            documentGrid.ReadOnly = false;
            documentGrid.Changed += new System.EventHandler<Brarovo.Framework.Common.EventArgs<System.Collections.Generic.List<Brarovo.Data.EgaisAbstractDocumentItem>>>(documentGrid_Changed);
            // 
            // barManager
            // 
            barManager.DockingEnabled = false;
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                barButtonItemSend,
                barButtonItemOpenLinkedShopWriteoff});
            barManager.MaxItemId = 7;
            // 
            // barButtonItemSend
            // 
            resources.ApplyResources(barButtonItemSend, "barButtonItemSend");
            barButtonItemSend.Enabled = false;
            barButtonItemSend.Id = 0;
            barButtonItemSend.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemSend.ImageOptions.Image")));
            barButtonItemSend.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemSend.ImageOptions.LargeImage")));
            barButtonItemSend.Name = "barButtonItemSend";
            barButtonItemSend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemSend_ItemClick);
            // 
            // barButtonItemOpenLinkedShopWriteoff
            // 
            resources.ApplyResources(barButtonItemOpenLinkedShopWriteoff, "barButtonItemOpenLinkedShopWriteoff");
            barButtonItemOpenLinkedShopWriteoff.Id = 5;
            barButtonItemOpenLinkedShopWriteoff.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemOpenLinkedShopWriteoff.ImageOptions.Image")));
            barButtonItemOpenLinkedShopWriteoff.Name = "barButtonItemOpenLinkedShopWriteoff";
            barButtonItemOpenLinkedShopWriteoff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemOpenLinkedShopWriteoff_ItemClick);
            // 
            // tableLayoutPanelHeader
            // 
            resources.ApplyResources(tableLayoutPanelHeader, "tableLayoutPanelHeader");
            tableLayoutPanelHeader.Controls.Add(excelExportControl, 6, 0);
            tableLayoutPanelHeader.Controls.Add(egaisFsRarIdComboBox, 1, 2);
            tableLayoutPanelHeader.Controls.Add(labelDate, 0, 1);
            tableLayoutPanelHeader.Controls.Add(labelDocNumber, 0, 0);
            tableLayoutPanelHeader.Controls.Add(textEditEgaisDocNumber, 1, 0);
            tableLayoutPanelHeader.Controls.Add(labelDocumentReasonType, 2, 0);
            tableLayoutPanelHeader.Controls.Add(labelOrganisation, 0, 2);
            tableLayoutPanelHeader.Controls.Add(comboBoxDocumentReasonType, 3, 0);
            tableLayoutPanelHeader.Controls.Add(buttonAction, 6, 1);
            tableLayoutPanelHeader.Controls.Add(egaisStatusLabel, 5, 0);
            tableLayoutPanelHeader.Controls.Add(dateEditDate, 1, 1);
            tableLayoutPanelHeader.Controls.Add(pictureEditDocumentReasonType, 4, 0);
            tableLayoutPanelHeader.Controls.Add(textEditMixedWriteoffRegId, 3, 1);
            tableLayoutPanelHeader.Controls.Add(textEditDocumentRegId, 3, 3);
            tableLayoutPanelHeader.Controls.Add(memoComment, 3, 2);
            tableLayoutPanelHeader.Controls.Add(labelMixedWriteoffRegId, 2, 1);
            tableLayoutPanelHeader.Controls.Add(labelDocumentRegId, 2, 3);
            tableLayoutPanelHeader.Controls.Add(labelComment, 2, 2);
            tableLayoutPanelHeader.Controls.Add(pictureEditMixedWriteoffRegId, 4, 1);
            tableLayoutPanelHeader.Name = "tableLayoutPanelHeader";
            // 
            // excelExportControl
            // 
            resources.ApplyResources(excelExportControl, "excelExportControl");
            excelExportControl.Name = "excelExportControl";
            // 
            // egaisFsRarIdComboBox
            // 
            resources.ApplyResources(egaisFsRarIdComboBox, "egaisFsRarIdComboBox");
            egaisFsRarIdComboBox.Name = "egaisFsRarIdComboBox";
            egaisFsRarIdComboBox.EditValueChanged += new System.EventHandler(dateEditDate_EditValueChanged);
            // 
            // labelDate
            // 
            resources.ApplyResources(labelDate, "labelDate");
            labelDate.Name = "labelDate";
            // 
            // labelDocNumber
            // 
            resources.ApplyResources(labelDocNumber, "labelDocNumber");
            labelDocNumber.Name = "labelDocNumber";
            // 
            // textEditEgaisDocNumber
            // 
            resources.ApplyResources(textEditEgaisDocNumber, "textEditEgaisDocNumber");
            textEditEgaisDocNumber.Name = "textEditEgaisDocNumber";
            textEditEgaisDocNumber.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditEgaisDocNumber.Properties.AppearanceReadOnly.BackColor")));
            textEditEgaisDocNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            textEditEgaisDocNumber.Properties.MaxLength = 20;
            textEditEgaisDocNumber.EditValueChanged += new System.EventHandler(OnControlEditValueChanged);
            // 
            // labelDocumentReasonType
            // 
            resources.ApplyResources(labelDocumentReasonType, "labelDocumentReasonType");
            labelDocumentReasonType.Name = "labelDocumentReasonType";
            // 
            // labelOrganisation
            // 
            resources.ApplyResources(labelOrganisation, "labelOrganisation");
            labelOrganisation.Name = "labelOrganisation";
            // 
            // comboBoxDocumentReasonType
            // 
            resources.ApplyResources(comboBoxDocumentReasonType, "comboBoxDocumentReasonType");
            comboBoxDocumentReasonType.Name = "comboBoxDocumentReasonType";
            comboBoxDocumentReasonType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxDocumentReasonType.Properties.Buttons"))))});
            comboBoxDocumentReasonType.EditValueChanged += new System.EventHandler(comboBoxDocumentReasonType_EditValueChanged);
            // 
            // buttonAction
            // 
            buttonAction.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            buttonAction.DropDownControl = popupMenuAction;
            resources.ApplyResources(buttonAction, "buttonAction");
            buttonAction.Name = "buttonAction";
            // 
            // popupMenuAction
            // 
            popupMenuAction.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemSend),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItemOpenLinkedShopWriteoff)});
            popupMenuAction.Manager = barManager;
            popupMenuAction.Name = "popupMenuAction";
            // 
            // egaisStatusLabel
            // 
            egaisStatusLabel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("egaisStatusLabel.Appearance.BackColor")));
            egaisStatusLabel.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(egaisStatusLabel, "egaisStatusLabel");
            egaisStatusLabel.Document = null;
            egaisStatusLabel.Name = "egaisStatusLabel";
            tableLayoutPanelHeader.SetRowSpan(egaisStatusLabel, 3);
            // 
            // dateEditDate
            // 
            resources.ApplyResources(dateEditDate, "dateEditDate");
            dateEditDate.Name = "dateEditDate";
            dateEditDate.Properties.AllowNull = false;
            dateEditDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateEditDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditDate.Properties.Appearance.BackColor")));
            dateEditDate.Properties.Appearance.Options.UseBackColor = true;
            dateEditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditDate.Properties.Buttons"))))});
            dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            dateEditDate.Properties.CurrentPeriodOnly = true;
            dateEditDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dateEditDate.Properties.KeepCurrentValueOnReset = true;
            dateEditDate.Properties.KeepTimeOnTodayButtonPressed = true;
            dateEditDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditDate.Properties.Mask.MaskType")));
            dateEditDate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditDate.Properties.Mask.UseMaskAsDisplayFormat")));
            dateEditDate.Properties.ShowClearButton = false;
            dateEditDate.Properties.ShowPopupShadow = false;
            dateEditDate.EditValueChanged += new System.EventHandler(dateEditDate_EditValueChanged);
            // 
            // pictureEditDocumentReasonType
            // 
            resources.ApplyResources(pictureEditDocumentReasonType, "pictureEditDocumentReasonType");
            pictureEditDocumentReasonType.MenuManager = barManager;
            pictureEditDocumentReasonType.Name = "pictureEditDocumentReasonType";
            pictureEditDocumentReasonType.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditDocumentReasonType.Properties.Appearance.BackColor")));
            pictureEditDocumentReasonType.Properties.Appearance.Options.UseBackColor = true;
            pictureEditDocumentReasonType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEditDocumentReasonType.Properties.ReadOnly = true;
            pictureEditDocumentReasonType.Properties.ZoomAccelerationFactor = 1D;
            pictureEditDocumentReasonType.ToolTipController = toolTipController;
            // 
            // textEditMixedWriteoffRegId
            // 
            resources.ApplyResources(textEditMixedWriteoffRegId, "textEditMixedWriteoffRegId");
            textEditMixedWriteoffRegId.MenuManager = barManager;
            textEditMixedWriteoffRegId.Name = "textEditMixedWriteoffRegId";
            textEditMixedWriteoffRegId.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditMixedWriteoffRegId.Properties.Appearance.BackColor")));
            textEditMixedWriteoffRegId.Properties.Appearance.Options.UseBackColor = true;
            textEditMixedWriteoffRegId.Properties.MaxLength = 50;
            textEditMixedWriteoffRegId.EditValueChanged += new System.EventHandler(textEditMixedWriteoffRegId_EditValueChanged);
            // 
            // textEditDocumentRegId
            // 
            resources.ApplyResources(textEditDocumentRegId, "textEditDocumentRegId");
            textEditDocumentRegId.MenuManager = barManager;
            textEditDocumentRegId.Name = "textEditDocumentRegId";
            textEditDocumentRegId.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditDocumentRegId.Properties.Appearance.BackColor")));
            textEditDocumentRegId.Properties.Appearance.Options.UseBackColor = true;
            textEditDocumentRegId.Properties.ReadOnly = true;
            // 
            // memoComment
            // 
            resources.ApplyResources(memoComment, "memoComment");
            memoComment.EditText = null;
            memoComment.Name = "memoComment";
            memoComment.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("memoComment.Properties.AppearanceReadOnly.BackColor")));
            memoComment.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            memoComment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoComment.Properties.Buttons"))))});
            memoComment.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            memoComment.Properties.ShowIcon = false;
            memoComment.EditValueChanged += new System.EventHandler(OnControlEditValueChanged);
            // 
            // labelMixedWriteoffRegId
            // 
            resources.ApplyResources(labelMixedWriteoffRegId, "labelMixedWriteoffRegId");
            labelMixedWriteoffRegId.Name = "labelMixedWriteoffRegId";
            // 
            // labelDocumentRegId
            // 
            resources.ApplyResources(labelDocumentRegId, "labelDocumentRegId");
            labelDocumentRegId.Name = "labelDocumentRegId";
            // 
            // labelComment
            // 
            resources.ApplyResources(labelComment, "labelComment");
            labelComment.Name = "labelComment";
            // 
            // pictureEditMixedWriteoffRegId
            // 
            resources.ApplyResources(pictureEditMixedWriteoffRegId, "pictureEditMixedWriteoffRegId");
            pictureEditMixedWriteoffRegId.Name = "pictureEditMixedWriteoffRegId";
            pictureEditMixedWriteoffRegId.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditMixedWriteoffRegId.Properties.Appearance.BackColor")));
            pictureEditMixedWriteoffRegId.Properties.Appearance.Options.UseBackColor = true;
            pictureEditMixedWriteoffRegId.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEditMixedWriteoffRegId.Properties.ReadOnly = true;
            pictureEditMixedWriteoffRegId.Properties.ZoomAccelerationFactor = 1D;
            // 
            // buttonsPanelControl
            // 
            buttonsPanelControl.ButtonApply.Enabled = true;
            buttonsPanelControl.ButtonApply.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Apply;
            buttonsPanelControl.ButtonApply.Visible = false;
            buttonsPanelControl.ButtonCancel.Enabled = true;
            buttonsPanelControl.ButtonCancel.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Cancel;
            buttonsPanelControl.ButtonCancel.Visible = false;
            buttonsPanelControl.ButtonClose.Enabled = true;
            buttonsPanelControl.ButtonClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Close;
            buttonsPanelControl.ButtonClose.Visible = false;
            buttonsPanelControl.ButtonExitWithoutSave.Enabled = true;
            buttonsPanelControl.ButtonExitWithoutSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.ExitWithoutSave;
            buttonsPanelControl.ButtonExitWithoutSave.Visible = true;
            buttonsPanelControl.ButtonOk.Enabled = false;
            buttonsPanelControl.ButtonOk.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Ok;
            buttonsPanelControl.ButtonOk.Visible = false;
            buttonsPanelControl.ButtonRefresh.Enabled = true;
            buttonsPanelControl.ButtonRefresh.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Refresh;
            buttonsPanelControl.ButtonRefresh.Visible = true;
            buttonsPanelControl.ButtonSave.Enabled = false;
            buttonsPanelControl.ButtonSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Save;
            buttonsPanelControl.ButtonSave.Visible = true;
            buttonsPanelControl.ButtonSaveAndClose.Enabled = false;
            buttonsPanelControl.ButtonSaveAndClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.SaveAndClose;
            buttonsPanelControl.ButtonSaveAndClose.Visible = true;
            resources.ApplyResources(buttonsPanelControl, "buttonsPanelControl");
            buttonsPanelControl.Name = "buttonsPanelControl";
            buttonsPanelControl.ClickExitWithoutSave += new System.EventHandler(buttonsPanelControl_ClickExitWithoutSave);
            buttonsPanelControl.ClickRefresh += new System.EventHandler(buttonsPanelControl_ClickRefresh);
            buttonsPanelControl.ClickSave += new System.EventHandler(buttonsPanelControl_ClickSave);
            buttonsPanelControl.ClickSaveAndClose += new System.EventHandler(buttonsPanelControl_ClickSaveAndClose);
            // 
            // EgaisShopIncomingForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            Controls.Add(documentGrid);
            Controls.Add(buttonsPanelControl);
            Controls.Add(tableLayoutPanelHeader);
            Name = "EgaisShopIncomingForm";
            ((System.ComponentModel.ISupportInitialize)(barManager)).EndInit();
            tableLayoutPanelHeader.ResumeLayout(false);
            tableLayoutPanelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(textEditEgaisDocNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxDocumentReasonType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEditDocumentReasonType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditMixedWriteoffRegId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditDocumentRegId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(memoComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEditMixedWriteoffRegId.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
