/*
 * Provides the shared editing logic for query forms over an EGAIS internal document, with derived
 * forms supplying the send button, the FsRarId combo box and the number text box. ModelToUi copies
 * the document's number, date and organization into the form. UiToModel writes them back together
 * with the chosen FsRarId and department, and returns false when either is missing. Change
 * handlers recolor their control and mark the form changed. Sending is enabled only for an
 * unchanged, ready, unsent document, and a successful send refreshes the data.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using log4net;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Controls.EGAIS;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Egais.InternalDocuments;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;

namespace Brarovo.UI.Egais.Queries
{
    public class EgaisQueryBaseForm : EgaisBaseInternalDocumentForm
    {
        private readonly ILog log = LogManager.GetLogger(typeof (EgaisQueryBaseForm));

        protected virtual DateTime DocumentDate { get; set; }

        /// <summary>
        /// These three controls are null here, so a derived form must override each one it uses,
        /// because FsRarId, UiToModel, the change handlers and UpdateButtonSendEnabled dereference
        /// them.
        /// </summary>
        protected virtual ActiveButton ButtonSendToEgais
        {
            get { return null; }
        }

        protected virtual EgaisFsRarIdComboBox EgaisFsRarIdComboBox
        {
            get { return null; }
        }

        protected virtual TextEdit TextEditDocumentNumber
        {
            get { return null; }
        }

        protected string FsRarId => EgaisFsRarIdComboBox.FsRarId;

        /// <summary>
        /// The cast throws when the opened document is not an EgaisAbstractInternalDocument.
        /// </summary>
        private EgaisAbstractInternalDocument AbstractDocument => (EgaisAbstractInternalDocument) openedDocument;

        protected virtual void ModelToUi(bool notSavedDocument)
        {
            DocumentNumber = openedDocument.DocumentNumber;
            // A document with no incoming date shows the current time, which UiToModel would then
            // save.
            DocumentDate = openedDocument.DateIncoming ?? DateTime.Now;
            SetOrganizationFsRarId(EgaisFsRarIdComboBox, AbstractDocument, notSavedDocument);
        }

        protected virtual bool UiToModel()
        {
            // A missing FsRarId returns false without showing any message.
            if (FsRarId == null)
            {
                return false;
            }

            // The number is stored trimmed, so " 0042 " is saved as "0042".
            AbstractDocument.DocumentNumber = DocumentNumber.Trim();
            AbstractDocument.DateIncoming = DocumentDate;
            AbstractDocument.SourceRarId = FsRarId;

            // The number, date and source id are already assigned above, so a false return here
            // leaves them changed on the document.
            if (!EgaisFsRarIdComboBox.DepartmentId.HasValue)
            {
                GuiUtil.ShowErrorMessage(this, Resources.EgaisDocumentDepartmentIdIsNullErrorMessage);
                log.Error($"DepartmentId is null exception. FsRarId: {EgaisFsRarIdComboBox.FsRarId}. DepartmentId: {EgaisFsRarIdComboBox.DepartmentId}");

                return false;
            }
            
            AbstractDocument.DepartmentId = EgaisFsRarIdComboBox.DepartmentId.Value;

            return true;
        }

        protected override bool RefreshDocument()
        {
            if (!base.RefreshDocument())
            {
                return false;
            }

            EgaisFsRarIdComboBox.RefreshData();

            return true;
        }

        protected override void UpdateChangedState(bool сhanged)
        {
            base.UpdateChangedState(сhanged);

            // Button state is not recalculated while data is being loaded.
            if (isDataUpdating)
            {
                return;
            }

            UpdateButtonSendEnabled();
        }

        protected void SetControlsReadOnlyByDocumentEditable(params Control[] controls)
        {
            // Only TextEdit and EgaisFsRarIdComboBox controls are affected, and any other control
            // passed in is ignored.
            foreach (var control in controls.OfType<TextEdit>())
            {
                control.Properties.ReadOnly = !AbstractDocument.IsEditable;
            }

            foreach (var control in controls.OfType<EgaisFsRarIdComboBox>())
            {
                control.ReadOnly = !AbstractDocument.IsEditable;
            }
        }

        protected void UpdateButtonSendEnabled()
        {
            // Unsaved edits disable sending, so the user must save first.
            ButtonSendToEgais.Enabled = !isChanged &&
                                        AbstractDocument.ReadyToSend &&
                                        AbstractDocument.Status != EgaisInternalDocumentStatus.SENT;
        }

        protected void SendToEgaisClicked()
        {
            // SendDocument runs only for a ready document, and a failed send returns without a
            // refresh.
            if (!AbstractDocument.ReadyToSend || !EgaisDocumentSender.SendDocument(AbstractDocument))
            {
                return;
            }

            UpdateButtonSendEnabled();
            RefreshDocument();
            RiseUpdateDocument();
        }

        protected void FsRarChanged()
        {
            // An empty FsRarId is marked as an error, while an empty number is only a warning.
            var validationResultType = FsRarId.IsNullOrWhiteSpace() ? ValidationResultType.Error : ValidationResultType.Success;
            configUiExecutor.SetControlBackColor(EgaisFsRarIdComboBox, validationResultType);
            UpdateChangedState(true);
        }

        protected void DocumentNumberChanged()
        {
            var validationResultType = DocumentNumber.IsNullOrWhiteSpace() ? ValidationResultType.Warning : ValidationResultType.Success;
            configUiExecutor.SetControlBackColor(TextEditDocumentNumber, validationResultType);
            UpdateChangedState(true);
        }
    }
}
