/*
 * Shows and edits one EGAIS balance document in a header of editors plus a read-only grid of its
 * items, and saves it or sends it from the actions menu. The base form calls SetData, which copies
 * the document into the editors, refills the grid collection, locks or unlocks the header by the
 * document's status and picks the menu actions by balance type. Any edit goes through
 * control_EditValueChanged, which marks the form changed and recolours that editor. Saving runs
 * OnBeforeSave first, which validates and then writes the header back into the document before
 * Save sends it to the service. The isDataUpdating flag is raised while the form fills itself, so
 * UpdateChangedState leaves the send button alone until SetData sets it at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using log4net;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.Controls.EGAIS;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Printing;
using Brarovo.UI.Common.Visitors;
using Brarovo.UI.Egais.Interfaces;
using Brarovo.UI.Egais.InternalDocuments;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;
using Brarovo.Framework.Attributes.Localization;
using Brarovo.UI.Common.Helpers;
using DevExpress.XtraBars;
using Brarovo.Framework.Common.Localization;
using Brarovo.UI.Common.Controls.BrarovoGrid.MenuItems;
using Brarovo.UI.Egais.Controls;

namespace Brarovo.UI.Egais.Balances
{
    public partial class EgaisBalancesForm : EgaisBaseInternalDocumentForm
    {
        /// <summary>
        /// Used only by the constructor's catch block, which logs just the exception message.
        /// </summary>
        private readonly log4net.ILog log = LogManager.GetLogger(typeof (EgaisBalancesForm));

        public EgaisBalancesForm()
        {
            // At design time the rest is skipped, because the data and service helpers below are
            // not available there.
            InitializeComponent();
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            // Held while the editors are filled so that UpdateChangedState does not touch the send
            // button; the finally block clears it even when setup throws.
            isDataUpdating = true;
            try
            {
                comboBoxEditBalanceType.Properties.Items.AddRange(EgaisBalanceDocumentType.VALUES.ToList());
                gridControl.DataSource = records;
                // These starting colours match what control_EditValueChanged gives an empty value:
                // a warning for the number, an error for the type and the FsRarId box.
                configUiExecutor.SetControlBackColor(textEditEgaisDocNumber, ValidationResultType.Warning);
                configUiExecutor.SetControlBackColor(comboBoxEditBalanceType, ValidationResultType.Error);
                configUiExecutor.SetControlBackColor(egaisFsRarIdComboBox, ValidationResultType.Error);
                excelExportControl.DataSource = gridControl;

                gridControl.UpdateSettings(GetType().Name);
                // Stays off until SetData decides from the loaded document whether sending is
                // allowed.
                barButtonSend.Enabled = false;

                gridView.ApplyFocusedCellCustomColor();
            }
            catch (Exception e)
            {
                log.Error(e.Message);
            }
            finally
            {
                isDataUpdating = false;
            }
        }

        /// <summary>
        /// Bound once as the grid's DataSource; SetData passes new items to records.Set on this
        /// same collection instead of assigning a new source.
        /// </summary>
        private readonly ICollection<EgaisBalanceDocumentItem> records = new List<EgaisBalanceDocumentItem>();

        private EgaisBalanceDocument BalanceDocument
        {
            // The cast throws InvalidCastException if the base form holds any other document type.
            get { return (EgaisBalanceDocument) openedDocument; }
        }

        public override string DocumentNumber
        {
            get { return textEditEgaisDocNumber.Text; }
            set { textEditEgaisDocNumber.EditValue = value; }
        }

        /// <summary>
        /// The as-cast yields null whenever the editor holds no date.
        /// </summary>
        private DateTime? DocumentDate
        {
            get { return dateEditDate.EditValue as DateTime?; }
            set { dateEditDate.EditValue = value; }
        }

        private EgaisBalanceDocumentType BalanceType
        {
            get { return comboBoxEditBalanceType.EditValue as EgaisBalanceDocumentType; }
            set { comboBoxEditBalanceType.EditValue = value; }
        }

        private string FsRarId
        {
            // Read-only here; the value is placed by SetOrganizationFsRarId in SetData.
            get { return egaisFsRarIdComboBox.FsRarId; }
        }

        public override ButtonsPanelControl ButtonsPanelControl
        {
            get { return buttonsPanelControl; }
        }

        public override bool SetData(EgaisAbstractDocument document, bool notSavedDocument)
        {
            // The base call runs first so that openedDocument is set before BalanceDocument is
            // read below.
            base.SetData(document, notSavedDocument);

            isDataUpdating = true;

            gridView.BeginDataUpdate();
            // All three extra actions are hidden first, so only the ones chosen by balance type
            // further down become visible.
            barButtonMakeTransferFromShop.Visibility = barButtonMakeShopWriteoff.Visibility = barButtonMakeTransferToShop.Visibility = BarItemVisibility.Never;
            try
            {
                DocumentNumber = BalanceDocument.DocumentNumber;
                TrySetDocumentNumber(DocumentType.EGAIS_BALANCE_QUERY);
                DocumentDate = BalanceDocument.DateIncoming;
                BalanceType = BalanceDocument.BalanceType;
                SetOrganizationFsRarId(egaisFsRarIdComboBox, BalanceDocument, notSavedDocument);

                egaisStatusLabel.Document = BalanceDocument;
                records.Set(BalanceDocument.Items.Cast<EgaisBalanceDocumentItem>());
                buttonsPanelControl.ButtonRefresh.Enabled = !notSavedDocument;

                // An editable status unlocks the header and shows the actions button, and the date
                // is cleared; any other status locks the header and hides the actions.
                if (BalanceDocument.BalanceStatus.Editable)
                {
                    buttonActions.Visible =
                        comboBoxEditBalanceType.Properties.ReadOnly = egaisFsRarIdComboBox.ReadOnly =
                        textEditEgaisDocNumber.Properties.ReadOnly = false;
                    DocumentDate = null;
                }
                else
                {
                    buttonActions.Visible =
                        comboBoxEditBalanceType.Properties.ReadOnly = egaisFsRarIdComboBox.ReadOnly =
                        textEditEgaisDocNumber.Properties.ReadOnly = true;
                }

                if (BalanceDocument.BalanceType == EgaisBalanceDocumentType.STORE)
                {
                    // Appends the two reg id columns after the visible ones; with 5 visible
                    // columns, ARegId gets index 5 and BRegId index 6.
                    var visibleIndex = gridView.VisibleColumns.Count;
                    columnARegId.VisibleIndex = visibleIndex++;
                    columnBRegId.VisibleIndex = visibleIndex;

                    barButtonMakeTransferToShop.Visibility = BarItemVisibility.Always;
                    barButtonMakeTransferToShop.Enabled = BalanceDocument.AllowCreateTransferToShop;
                }
                else
                {
                    columnBRegId.Visible = columnARegId.Visible = false;

                    barButtonMakeTransferFromShop.Visibility = barButtonMakeShopWriteoff.Visibility = BarItemVisibility.Always;
                    barButtonMakeTransferFromShop.Enabled = BalanceDocument.AllowCreateTransferFromShop;
                    barButtonMakeShopWriteoff.Enabled = BalanceDocument.AllowCreateWriteoffFromShop;
                }
            }
            finally
            {
                isDataUpdating = false;
                gridView.EndDataUpdate();
                // Set in finally, so it also runs on failure: sending needs a saved, unchanged
                // document that reports ReadyToSend.
                barButtonSend.Enabled = !notSavedDocument && BalanceDocument.ReadyToSend && !isChanged;
            }
            return true;
        }

        protected override bool OnBeforeSave()
        {
            // Returning false stops the save before the header is copied into the document.
            if (!ValidateDocument())
            {
                return false;
            }

            FillDocumentHeader();
            return true;
        }

        protected override DocumentValidationResult Save(bool enableWarning = true)
        {
            var call = ServiceClientFactory.EgaisBalanceService.SaveNewBalanceRequest(new[] {BalanceDocument});
            var savedDocumentResult = new AsyncCallHelper<List<DocumentValidationResult>>();
            savedDocumentResult.Call(call, enableWarning);
            // Exactly one document is sent, so Single throws if the service returns zero or
            // several results.
            return savedDocumentResult.Value.Single();
        }

        protected override bool RefreshDocument()
        {
            if (!base.RefreshDocument())
            {
                return false;
            }
            
            // The FsRarId list is reloaded only after the base refresh succeeds.
            egaisFsRarIdComboBox.RefreshData();

            return true;
        }

        protected override void UpdateChangedState(bool changed)
        {
            base.UpdateChangedState(changed);
            // During filling, SetData's finally block sets the send button instead.
            if (isDataUpdating)
            {
                return;
            }
            barButtonSend.Enabled = !changed && BalanceDocument.ReadyToSend;
        }

        private bool ValidateDocument()
        {
            // Checks run in order and stop at the first failure, which gets a message and focus.
            if (BalanceType == null)
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisBalancesFormEmptyBalanceTypeError);
                comboBoxEditBalanceType.Focus();
                return false;
            }

            // A blank FsRarId or a missing department both fail, so the department is known before
            // FillDocumentHeader reads it.
            if (FsRarId.IsNullOrWhiteSpace() || !egaisFsRarIdComboBox.DepartmentId.HasValue)
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisInternalDocumentEmptyFsRarIdError);
                egaisFsRarIdComboBox.Focus();
                return false;
            }

            return true;
        }

        private void FillDocumentHeader()
        {
            BalanceDocument.DocumentNumber = DocumentNumber.Trim();
            BalanceDocument.BalanceType = BalanceType;
            BalanceDocument.SourceRarId = FsRarId;
            if (egaisFsRarIdComboBox.DepartmentId == null)
            {
                // ValidateDocument has already required a department, so this is reached only if
                // the box changes between the two calls.
                throw new ArgumentNullException("DepartmentId must be not null");
            }
            BalanceDocument.DepartmentId = egaisFsRarIdComboBox.DepartmentId.Value;
        }

        private void control_EditValueChanged(object sender, EventArgs e)
        {
            // Every edit counts as a change, even one that brings back the saved value.
            UpdateChangedState(true);

            var control = sender as Control;
            if (control == null)
            {
                return;
            }

            // Only the sender is recoloured; clearing the balance type, for example, turns that
            // combo red and leaves the other editors as they are.
            ValidationResultType testResult = ValidationResultType.Success;
            if (control == textEditEgaisDocNumber && DocumentNumber.IsNullOrEmpty())
            {
                testResult = ValidationResultType.Warning;
            }
            else if (control == comboBoxEditBalanceType && BalanceType == null)
            {
                testResult = ValidationResultType.Error;
            }
            else if (control == egaisFsRarIdComboBox && FsRarId.IsNullOrEmpty())
            {
                testResult = ValidationResultType.Error;
            }
            configUiExecutor.SetControlBackColor(control, testResult);
        }

        private void barButtonSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sends by Id; after a successful send the form reloads and raises the update notice.
            if (BalanceDocument.ReadyToSend)
            {
                if (EgaisDocumentSender.SendBalanceRequest(BalanceDocument.Id))
                {
                    RefreshDocument();
                    RiseUpdateDocument();
                }
            }
        }

        private void buttonsPanelControl_ClickRefresh(object sender, EventArgs e)
        {
            // AllowRefresh is asked first, and RefreshDocument runs only if it returns true.
            if (AllowRefresh())
            {
                RefreshDocument();
            }
        }

        private void buttonsPanelControl_ClickSave(object sender, EventArgs e)
        {
            // The false and true arguments are the only difference between Save and Save and
            // Close.
            SaveDocument(false);
        }

        private void buttonsPanelControl_ClickSaveAndClose(object sender, EventArgs e)
        {
            SaveDocument(true);
        }

        private void buttonsPanelControl_ClickExitWithoutSave(object sender, EventArgs e)
        {
            // Closes at once; nothing is written back to the document.
            Close();
        }

        private void OnMakeShopTransferButtonClick(object sender, ItemClickEventArgs e)
        {
            // Shared by the to-shop and from-shop buttons; only the document is passed, so the
            // button pressed is not forwarded.
            EgaisDocumentCreator.CreateShopTransferByBalance(BalanceDocument);
        }

        private void barButtonMakeShopWriteoff_ItemClick(object sender, ItemClickEventArgs e)
        {
            EgaisDocumentCreator.CreateShopWriteoffByBalance(BalanceDocument);
        }
    }
}
