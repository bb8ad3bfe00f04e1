/*
 * Edits a shop transfer document: its header fields (number, date, organisation with its source id
 * and department), a read-only registration id, and an item grid with an extra per-row BRegId
 * column. SetData loads the document into the controls while isDataUpdating is raised, makes the
 * editors read-only according to the document's status, and enables sending only for a saved,
 * unchanged document that is ready to send. Edits to header controls or to the grid go through
 * UpdateChangedState, and header controls are recoloured by validation severity. Saving runs
 * OnBeforeSave, which validates the date, organisation and grid before copying the header and grid
 * rows back into the document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Ui;
using Brarovo.UI.Egais.Controls;
using Brarovo.UI.Egais.Dialogs;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;
using Brarovo.UI.Common.Helpers;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;

namespace Brarovo.UI.Egais.InternalDocuments
{
    public partial class EgaisShopTransferForm : EgaisBaseInternalDocumentForm
    {
        /// <summary>
        /// Kept as a field so CheckCustomColumnValue can recognise the BRegId column by reference;
        /// it is assigned only in the constructor.
        /// </summary>
        private readonly BrarovoGridColumn columnBRegId;

        public EgaisShopTransferForm()
        {
            InitializeComponent();

            // At design time the constructor stops here, so the grid gets no custom column or
            // validation delegates.
            if (VsHelper.IsDesigntime)
                return;

            // Raised for the whole setup so UpdateChangedState leaves the send button alone; the
            // finally block lowers it even if setup throws.
            isDataUpdating = true;

            try
            {
                excelExportControl.DataSource = documentGrid.ExcelExportDataSource;

                documentGrid.ColumnProductNum.Visible = false;
                documentGrid.ColumnProduct.Visible = false;
                documentGrid.CreateCounteragent = CreateCounteragent;
                // The grid hands rows over as a base item type, and both delegates cast them, so
                // any row that is not an EgaisShopTransferItem throws InvalidCastException here.
                documentGrid.CheckDataRecord = (item) => IsDuplicateRecord((EgaisShopTransferItem)item);
                documentGrid.CheckCustomColumnValue = (column, item) => CheckCustomColumnValue(column, (EgaisShopTransferItem)item);

                // The BRegId cell editor only accepts text matching the NOT_EMPTY_STRING_50
                // regular expression and caps input at that constraint's MaxLength.
                var textEditBRegId = new RepositoryItemTextEdit
                                         {
                                             Name = "textEditBRegId",
                                             Mask =
                                                 {
                                                     MaskType =
                                                         MaskType.RegEx,
                                                     EditMask =
                                                         EgaisConstraints.
                                                         NOT_EMPTY_STRING_50.
                                                         Pattern
                                                 },
                                             MaxLength =
                                                 EgaisConstraints.
                                                 NOT_EMPTY_STRING_50.
                                                 MaxLength
                                         };

                // The editor is registered with the grid before the column below refers to it as
                // its ColumnEdit.
                documentGrid.AddColumnEdit(textEditBRegId);

                columnBRegId = new BrarovoGridColumn
                                   {
                                       Name = "columnBRegId",
                                       Caption = Resources.EgaisColumnBRegIdCaption,
                                       ColumnEdit = textEditBRegId,
                                       FieldName = "BRegId",
                                       BoundedDataId = "BRegId",
                                       OptionsColumn = { AllowShowHide = false },
                                       OptionsFilter = { AllowFilter = false },
                                       VisibleIndex = 6
                                   };

                documentGrid.AddColumn(columnBRegId);

                // Grid settings are keyed by the runtime type name of the form.
                documentGrid.UpdateSettings(GetType().Name);

                // Default colours are recorded before the initial colouring below, where the empty
                // number starts as a warning and the date and organisation use the boolean
                // overload.
                configUiExecutor.SaveDefaultBackColor(textEditEgaisDocNumber);
                configUiExecutor.SaveDefaultBackColor(dateEditDate);
                configUiExecutor.SaveDefaultBackColor(egaisFsRarIdComboBox);

                configUiExecutor.SetControlBackColor(textEditEgaisDocNumber, ValidationResultType.Warning);
                configUiExecutor.SetControlBackColor(dateEditDate, false);
                configUiExecutor.SetControlBackColor(egaisFsRarIdComboBox, false);

                // Sending stays off until SetData decides whether the loaded document is ready.
                buttonSend.Enabled = false;
            }
            finally
            {
                isDataUpdating = false;
            }
        }

        /// <summary>
        /// Casts openedDocument on every access, so it is only usable once base.SetData has stored
        /// an EgaisShopTransfer.
        /// </summary>
        private EgaisShopTransfer ShopTransfer
        {
            get { return (EgaisShopTransfer)openedDocument; }
        }

        public override string DocumentNumber
        {
            get { return textEditEgaisDocNumber.Text; }
            set { textEditEgaisDocNumber.EditValue = value; }
        }

        private DateTime? DocumentDate
        {
            // Yields null when the editor is empty or holds anything other than a DateTime.
            get { return dateEditDate.EditValue as DateTime?; }
            set { dateEditDate.EditValue = value; }
        }

        private string FsRarId
        {
            get { return egaisFsRarIdComboBox.FsRarId; }
        }

        public override ButtonsPanelControl ButtonsPanelControl
        {
            get { return buttonsPanelControl; }
        }

        public override bool SetData(EgaisAbstractDocument document, bool notSavedDocument)
        {
            // Must run first: every ShopTransfer access below depends on the document it stores.
            base.SetData(document, notSavedDocument);

            isDataUpdating = true;

            try
            {
                DocumentNumber = ShopTransfer.DocumentNumber;
                TrySetDocumentNumber(DocumentType.EGAIS_SHOP_TRANSFER);
                DocumentDate = ShopTransfer.DateIncoming;

                textEditDocumentRegId.EditValue = ShopTransfer.DocumentRegId;

                SetOrganizationFsRarId(egaisFsRarIdComboBox, ShopTransfer, notSavedDocument);

                egaisStatusLabel.Document = ShopTransfer;

                documentGrid.SetDataSource(ShopTransfer.Items.Cast<EgaisShopTransferItem>());
                // One Editable flag drives the grid here and the three header editors below, so a
                // non-editable status makes the whole document read-only.
                documentGrid.ReadOnly = !ShopTransfer.Status.Editable;

                // Refresh is offered only for a document that has already been saved.
                buttonsPanelControl.ButtonRefresh.Enabled = !notSavedDocument;
                textEditEgaisDocNumber.Properties.ReadOnly = dateEditDate.Properties.ReadOnly = egaisFsRarIdComboBox.ReadOnly = !ShopTransfer.Status.Editable;
            }
            finally
            {
                isDataUpdating = false;
                // Set after the flag is lowered. Example: ReadyToSend true but notSavedDocument
                // true leaves the button disabled.
                buttonSend.Enabled = ShopTransfer.ReadyToSend && !notSavedDocument && !isChanged;
            }

            return true;
        }

        protected override bool OnBeforeSave()
        {
            // A failed validation returns before the document is touched, so a rejected save
            // leaves it as it was.
            if (!ValidateDocument())
                return false;

            FillDocumentHeader();

            // The document's items are replaced by the current grid rows.
            ShopTransfer.Items.Set(documentGrid.GetDataRecords<EgaisShopTransferItem>());

            return true;
        }

        protected override bool RefreshDocument()
        {
            if (!base.RefreshDocument())
                return false;

            // The organisation list is reloaded only when the base refresh succeeded.
            egaisFsRarIdComboBox.RefreshData();

            return true;
        }

        protected override void UpdateChangedState(bool changed)
        {
            base.UpdateChangedState(changed);

            // During loading the send button is skipped, because SetData sets it itself in its
            // finally block.
            if (isDataUpdating)
                return;

            buttonSend.Enabled = !isChanged && ShopTransfer.ReadyToSend;
        }

        private void FillDocumentHeader()
        {
            // Runs only after ValidateDocument, which guarantees DocumentDate has a value, so
            // Value cannot throw; the number is trimmed, e.g. " 12 " becomes "12".
            ShopTransfer.DocumentNumber = DocumentNumber.Trim();
            ShopTransfer.DateIncoming = DocumentDate.Value;
            ShopTransfer.SourceRarId = FsRarId;
            ShopTransfer.DepartmentId = egaisFsRarIdComboBox.DepartmentId;
        }

        /// <summary>
        /// Checks the date, then the organisation, then the grid; the first failure shows its
        /// message, focuses that control and stops, so only one error is reported at a time.
        /// </summary>
        private bool ValidateDocument()
        {
            if (!DocumentDate.HasValue)
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisInternalDocumentEmptyDateError);
                dateEditDate.Focus();
                return false;
            }

            if (FsRarId.IsNullOrWhiteSpace() || !egaisFsRarIdComboBox.DepartmentId.HasValue)
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisInternalDocumentEmptyFsRarIdError);
                egaisFsRarIdComboBox.Focus();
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

        private ValidationResult IsDuplicateRecord(EgaisShopTransferItem shopTransferItem)
        {
            var records = documentGrid.GetDataRecords<EgaisShopTransferItem>();

            // The count includes the item itself, so more than one means another row shares both
            // values. Example: rows (A,X), (A,X), (A,Y) flag the first two only; rows missing
            // either value are never flagged.
            if (records != null
                && !shopTransferItem.EgaisAlcCode.IsNullOrWhiteSpace() && !shopTransferItem.BRegId.IsNullOrWhiteSpace()
                && records.Count(item => (item.EgaisAlcCode == shopTransferItem.EgaisAlcCode) && (item.BRegId == shopTransferItem.BRegId)) > 1)
            {
                // Duplicates are only a warning, not an error.
                return new ValidationResult(ValidationResultType.Warning,
                                            Resources.EgaisShopTransferFormDuplicateRecordsWarning);
            }

            return ValidationResult.SuccessfulValidation;
        }

        private ValidationResult CheckCustomColumnValue(GridColumn column, EgaisShopTransferItem item)
        {
            // Only an empty or whitespace BRegId in the BRegId column fails; every other column
            // passes.
            if ((column != columnBRegId) || !item.BRegId.IsNullOrWhiteSpace())
                return ValidationResult.SuccessfulValidation;

            return new ValidationResult(ValidationResultType.Error, Resources.EgaisDocumentRecordEmptyBRegIdError);
        }

        #region EventHandlers

        private void control_EditValueChanged(object sender, EventArgs e)
        {
            // Marks the form changed before any recolouring, so the send button is disabled even
            // for controls outside the checks below.
            UpdateChangedState(true);

            var control = sender as Control;

            if (control == null)
                return;

            // Any other sender, or a filled value, resets the colour to Success: an empty number
            // is a Warning, while an empty date or organisation is an Error.
            var validationResultType = ValidationResultType.Success;

            if ((control == textEditEgaisDocNumber) && DocumentNumber.IsNullOrEmpty())
                validationResultType = ValidationResultType.Warning;
            else if ((control == dateEditDate) && !DocumentDate.HasValue)
                validationResultType = ValidationResultType.Error;
            else if ((control == egaisFsRarIdComboBox) && FsRarId.IsNullOrEmpty())
                validationResultType = ValidationResultType.Error;

            configUiExecutor.SetControlBackColor(control, validationResultType);
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            // The document is refreshed and the update raised only when SendDocument reports
            // success.
            if (EgaisDocumentSender.SendDocument(ShopTransfer))
            {
                RefreshDocument();
                RiseUpdateDocument();
            }
        }

        private void buttonsPanelControl_ClickRefresh(object sender, EventArgs e)
        {
            // Refresh goes ahead only when AllowRefresh permits it.
            if (AllowRefresh())
                RefreshDocument();
        }

        private void buttonsPanelControl_ClickSave(object sender, EventArgs e)
        {
            SaveDocument();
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
            foreach (var item in e.Value.OfType<EgaisShopWriteoffItem>())
            {
                item.InternalWriteoffLiters = null;
            }

            // Any grid change marks the form changed, which disables sending outside data loading.
            UpdateChangedState(true);
        }

        #endregion
    }
}
