/*
 * Shows a mark-confirmation document read-only in one of two grids: one row per document item, or
 * a flat list with one row per mark, chosen by a checkbox. SetData fetches the linked incoming
 * invoice from the server, fills the two record lists the grids are bound to, and sets which
 * buttons are enabled. SwitchView shows one grid, hides the other and points the Excel export at
 * the visible one. The reset button asks the documents service to start updates for this document,
 * then reloads it and updates any open tab showing the invoice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Egais.Invoices;
using Brarovo.UI.Egais.Marks;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Egais.InternalDocuments
{
    public partial class EgaisMarkConfirmForm : EgaisBaseInternalDocumentForm
    {
        #region Fields

        /// <summary>
        /// Bound to gridControl in the constructor, so it is cleared and refilled in place, never
        /// replaced, to keep that binding.
        /// </summary>
        private readonly List<EgaisMarkConfirmRecord> records = new List<EgaisMarkConfirmRecord>();
        /// <summary>
        /// One entry per mark across all items, numbered from 1; bound to gridControlAsList.
        /// </summary>
        private readonly IList<EgaisMarkConfirmListViewRecord> recordsAsList = new List<EgaisMarkConfirmListViewRecord>();

        #endregion

        #region  Life cycle

        /// <summary>
        /// Конструктор.
        /// </summary>
        public EgaisMarkConfirmForm()
        {
            this.InitializeComponent();

            // At design time only the designer layout is built; no data binding or grid settings.
            if (VsHelper.IsDesigntime)
                return;

            gridControl.DataSource = records;
            gridControlAsList.DataSource = recordsAsList;
            // The designer caption is used as a format string, and the PENDING status is put into
            // it.
            buttonReset.Text = string.Format(buttonReset.Text, EgaisMarkConfirmStatus.PENDING);
            // Both grids use the form's type name as their settings key; the list grid also gets a
            // layout helper, and its layout is saved before settings are applied.
            this.gridControlAsList.CreateLayoutHelper(GetType().Name);
            this.gridControlAsList.SaveLayoutToFile();
            this.gridControl.UpdateSettings(GetType().Name);
            this.gridControlAsList.UpdateSettings(this.GetType().Name);
            // Starts on the per-item grid, matching the unchecked box.
            SwitchView(false);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Подтверждение постановки меток.
        /// </summary>
        private EgaisMarkConfirm MarkConfirmDocument
        {
            // A direct cast, so a document of another type throws here instead of giving null.
            get { return (EgaisMarkConfirm)openedDocument; }
        }

        #region Gui

        /// <summary>
        /// Дата с регистратора.
        /// </summary>
        protected DateTime? DocumentDate
        {
            get
            {
                // Reads DateTime, so the getter always returns a value even though the property
                // type is nullable.
                return dateEditDate.DateTime;
            }
            set
            {
                dateEditDate.EditValue = value;
            }
        }

        /// <summary>
        /// Панель кнопок окна.
        /// </summary>
        public override ButtonsPanelControl ButtonsPanelControl
        {
            get { return buttonsPanelControl; }
        }

        /// <summary>
        /// Номер накладной.
        /// </summary>
        private string InvoiceNumber
        {
            get { return textEditInvoice.Text; }
            set { textEditInvoice.Text = value; }
        }

        /// <summary>
        /// Показывать как список марок.
        /// </summary>
        private bool ShowAsMarkList
        {
            get { return checkEditAsList.Checked; }
            set { checkEditAsList.Checked = value; }
        }

        /// <summary>
        /// Накладная чье подтверждение постановки марок.
        /// </summary>
        private EgaisIncomingInvoice Invoice { get; set; }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Задать данные.
        /// </summary>
        /// <param name="document">Документ.</param>
        /// <param name="notSavedDocument">Несохраненный документ.</param>
        public override bool SetData(EgaisAbstractDocument document, bool notSavedDocument)
        {
            base.SetData(document, notSavedDocument);
            // isDataUpdating stays true for the whole fill and is cleared in finally even if
            // loading throws.
            isDataUpdating = true;
            gridView.BeginDataUpdate();
            try
            {
                // The invoice is fetched again on every load and may be null; ModelToUi and the
                // other handlers check for that.
                Invoice = EgaisDocumentHelper.GetDocumentFromServer(EgaisDocumentTypes.EGAIS_INCOMING_INVOICE, MarkConfirmDocument.EgaisInvoiceId) as EgaisIncomingInvoice;
                ModelToUi(notSavedDocument);

                // Rebuilt in the document's Items order; the list view sorts on its own.
                records.Clear();
                foreach (var confirmItem in MarkConfirmDocument.Items.Cast<EgaisMarkConfirmItem>())
                    records.Add(new EgaisMarkConfirmRecord(confirmItem));
                SetRecordsAsList();
                // Only the list grid is refreshed here; the item grid is refreshed by
                // EndDataUpdate and RefreshData in finally.
                gridControlAsList.RefreshDataSource();

                buttonsPanelControl.ButtonRefresh.Enabled = true;
                // The form only displays, so saving stays off after every load.
                buttonsPanelControl.ButtonSave.Enabled = buttonsPanelControl.ButtonSaveAndClose.Enabled = false;
                // Reset is enabled only when the status is not already PENDING; a PENDING document
                // shows it disabled.
                buttonReset.Enabled = MarkConfirmDocument.MarkStatus != EgaisMarkConfirmStatus.PENDING;
                egaisStatusLabel.Document = MarkConfirmDocument;
            }
            finally
            {
                gridView.EndDataUpdate();
                gridView.RefreshData();
                isDataUpdating = false;
            }
            // Always true; the base result is not used.
            return true;
        }

        /// <summary>
        /// Модель на экран.
        /// </summary>
        /// <param name="notSavedDocument">Несохраненный документ.</param>
        protected void ModelToUi(bool notSavedDocument)
        {
            DocumentNumber = MarkConfirmDocument.DocumentNumber;
            DocumentDate = MarkConfirmDocument.DateIncoming;
            // With no invoice found, the invoice text keeps whatever it showed before.
            if (Invoice != null)
                InvoiceNumber = Invoice.DocumentFullCaption;
        }

        /// <summary>
        /// Задать записи для отображения списком.
        /// </summary>
        private void SetRecordsAsList()
        {
            recordsAsList.Clear();
            // Example: item Num 2 with marks a, b and item Num 1 with mark c give c=1, a=2, b=3;
            // an item with no marks adds no rows.
            var num = 0;
            foreach (var confirmItem in MarkConfirmDocument.Items.Cast<EgaisMarkConfirmItem>().OrderBy(confirmItem => confirmItem.Num))
                foreach (var mark in confirmItem.Marks)
                    recordsAsList.Add(new EgaisMarkConfirmListViewRecord(++num, confirmItem.BRegId, mark, confirmItem.ProductInfo));
        }

        /// <summary>
        /// Переключить показ элементов грида на список либо структурированное представление.
        /// </summary>
        /// <param name="asList">Показывать списком.</param>
        private void SwitchView(bool asList)
        {
            // The swap runs inside BeginUpdate and EndUpdate so the layout is redrawn once;
            // finally ends the update even if a step throws.
            this.layoutControlGrids.BeginUpdate();
            try
            {
                if (asList)
                {
                    layoutControlGrids.HideItem(layoutControlItemGrid);
                    layoutControlItemGridAsList.RestoreFromCustomization();
                    // Export always follows the grid that is visible.
                    excelExportControl.DataSource = gridControlAsList;
                }
                else
                {
                    layoutControlGrids.HideItem(layoutControlItemGridAsList);
                    layoutControlItemGrid.RestoreFromCustomization();
                    excelExportControl.DataSource = gridControl;
                }
            }
            finally
            {
                this.layoutControlGrids.EndUpdate();
            }
        }

        /// <summary>
        /// Обновить открытую форму с входящей накладной.
        /// </summary>
        private void UpdateMarkConfirmStatusInIncomingInvoiceForm()
        {
            if (Invoice == null)
                return;

            // An open invoice tab is found by the invoice Id as a string; if none is open, nothing
            // happens.
            var openForm = TabManager.INSTANCE.GetControlById(Invoice.Id.ToString()) as EgaisIncomingInvoiceForm;
            if (openForm != null)
                openForm.UpdateEgaisMarkConfirmDocument();
        }

        #endregion

        #region Events handlers

        private void buttonsPanelControl_ClickExitWithoutSave(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonsPanelControl_ClickRefresh(object sender, EventArgs e)
        {
            // Reloads only when AllowRefresh permits it.
            if (AllowRefresh())
                RefreshDocument();
        }

        private void buttonOpenInvoice_Click(object sender, EventArgs e)
        {
            // Fetches the invoice again rather than reusing the one from SetData, and stores it in
            // Invoice.
            Invoice = EgaisDocumentHelper.GetDocumentFromServer(EgaisDocumentTypes.EGAIS_INCOMING_INVOICE, MarkConfirmDocument.EgaisInvoiceId) as EgaisIncomingInvoice;
            if (Invoice == null)
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisMarkConfirmFormInvoiceNotFoundErrorMessage);
                return;
            }
            EgaisDocumentHelper.OpenDocument(Invoice, false, "EgaisDocuments");
        }

        private void repositoryItemButtonEditMarks_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Null when no row is focused, and then nothing opens.
            var record = gridView.GetFocusedRow<EgaisMarkConfirmRecord>();
            if (record == null)
                return;

            // The marks editor is shown modally over the main form and disposed once it closes.
            using (var marksEditor = new EgaisMarksEditor(true, false, false, false))
            {
                marksEditor.SetData(record.Marks);
                marksEditor.ShowDialog(MainFormInstance.MainForm);
            }
        }

        private void checkEditAsList_CheckedChanged(object sender, EventArgs e)
        {
            SwitchView(ShowAsMarkList);
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            // The reset goes ahead only if the invoice exists and is editable; each failure shows
            // its own message and stops.
            Invoice = EgaisDocumentHelper.GetDocumentFromServer(EgaisDocumentTypes.EGAIS_INCOMING_INVOICE, MarkConfirmDocument.EgaisInvoiceId) as EgaisIncomingInvoice;
            if (Invoice == null)
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisMarkConfirmFormInvoiceNotFoundErrorMessage);
                return;
            }

            if (!Invoice.IsEditable)
            {
                GuiUtil.ShowErrorMessage(this, string.Format(Resources.EgaisMarkConfirmInvoiceIsNotEditableErrorMessage, EgaisMarkConfirmStatus.PENDING));
                return;
            }

            // Counts as failed when the async call fails, gives no return value, or returns false.
            var startUpdatesCall = ServiceClientFactory.EgaisDocumentsService.StartDocumentUpdates(openedDocument.Id, true);
            var callHelper = new AsyncCallHelper<bool>();
            if (!callHelper.Call(startUpdatesCall) || !callHelper.HasReturnValue || !callHelper.Value)
                GuiUtil.ShowErrorMessage(this, Resources.EgaisMarkConfirmFormUnabelToResetErrorMessage);
            
            // Runs whether or not the reset succeeded, so the form shows the server's current
            // state either way.
            RefreshDocument();
            // Afterwards, an open tab showing the invoice is asked to update its mark-confirmation
            // document.
            UpdateMarkConfirmStatusInIncomingInvoiceForm();
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigns it, so it is disposed only when
            // present.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
